// Stand-in for the Fluent.Ribbon control library, which the package registry here does not serve.
// Each control is a plain subclass of the WPF control of the same role, so the module's ribbon
// tab can be built and hosted; it has none of the library's own look or behaviour.
using System;
using System.Windows.Controls;

namespace Fluent {
    public class Ribbon : TabControl {
    }

    public class RibbonTabItem : TabItem {
    }

    public class RibbonGroupBox : ToolBar {
    }

    public class Button : System.Windows.Controls.Button {
        /// <summary>
        /// The caption, shown as the button's content.
        /// </summary>
        public Object Header {
            get { return Content; }
            set { Content = value; }
        }
    }
}

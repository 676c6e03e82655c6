using System.Windows.Controls;

namespace Solrefen.Wpf.Punkti.Ui {
    /// <summary>
    /// Shows one PunktiVm: both files, the tolerances and the comparison result.
    /// </summary>
    public partial class PunktiView : UserControl {
        public PunktiView() { InitializeComponent(); }
    }
}

using System;
using Solrefen.Base;

namespace Solrefen.Engine {
    /// <summary>
    /// Shows messages to the user; the main window implements it.
    /// </summary>
    public interface IInterfaceProvider {
        void DisplayMessage(String message, String caption = null, ErrorLevel level = ErrorLevel._Info, Exception exception = null);
    }
}

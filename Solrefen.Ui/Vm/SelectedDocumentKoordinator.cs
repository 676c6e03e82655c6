using System;
using System.ComponentModel;

namespace Solrefen.Ui.Vm {
    /// <summary>
    /// Holds the document that is active in the main window, so that the ribbon commands can act
    /// on it.
    /// </summary>
    public sealed class SelectedDocumentKoordinator : INotifyPropertyChanged {
        private Object _aktivaisDokuments;

        public event PropertyChangedEventHandler PropertyChanged;

        public Object AktivaisDokuments {
            get { return _aktivaisDokuments; }
            set {
                _aktivaisDokuments = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AktivaisDokuments)));
            }
        }
    }
}

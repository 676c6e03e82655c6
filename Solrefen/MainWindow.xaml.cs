/*
 * Builds the configuration and the points module's manager, and shows the modules' messages as
 * modal message boxes. The manager is given the shared document list, the active-document
 * coordinator, this window as its message sink and the points section of the configuration. It is
 * assigned before InitializeComponent, so anything the markup reads from PunktiManager already
 * exists, since the property raises no change notice.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using Solrefen.Base;
using Solrefen.Config;
using Solrefen.Engine;
using Solrefen.Ui.Vm;
using Solrefen.Wpf.Punkti.Vm;

namespace Solrefen {
    /// <summary>
    /// The main window: the ribbon with the points module's tab, and a tab for each open document.
    /// </summary>
    public partial class MainWindow : Window, IInterfaceProvider {
        public ObservableCollection<Object> Dokumenti { get; } = new ObservableCollection<Object>();
        public SelectedDocumentKoordinator Koordinator { get; } = new SelectedDocumentKoordinator();
        public PunktiWindowManager PunktiManager { get; }

        public MainWindow() {
            Konfiguracija konfiguracija = new Konfiguracija();
            konfiguracija.CreateMissingStructures();
            PunktiManager = new PunktiWindowManager(Dokumenti, Koordinator, this, konfiguracija.Punkti);
            InitializeComponent();
        }

        public void DisplayMessage(String message, String caption = null, ErrorLevel level = ErrorLevel._Info, Exception exception = null) {
            if (exception != null)
                message += Environment.NewLine + exception.Message;
            // _Err gives the error icon and every other level, _Info included, gives the
            // information icon; a null caption falls back to the window's title.
            MessageBoxImage icon = level == ErrorLevel._Err ? MessageBoxImage.Error : MessageBoxImage.Information;
            MessageBox.Show(this, message, caption ?? Title, MessageBoxButton.OK, icon);
        }
    }
}

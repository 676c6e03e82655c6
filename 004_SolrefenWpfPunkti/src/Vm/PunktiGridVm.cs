using System.Collections.ObjectModel;
using System.ComponentModel;
using Solrefen.Punkti.Engine.Bus;
using Solrefen.Punkti.Engine.Model;

namespace Solrefen.Wpf.Punkti.Vm {
    /// <summary>
    /// Holds the points parsed from one file, plus that file's raw text for display.
    /// </summary>
    public sealed class PunktiGridVm : ObservableCollection<Punkts> {
        public string PanelContent { get; set; }

        public void InitPunkti(string fileContent) {
            // Old points are removed first, so loading a second file replaces the list instead of
            // appending.
            ClearItems();
            foreach (Punkts punkts in new PunktiParser().ParsePunkti(fileContent))
                Add(punkts);
            // The text is stored only after parsing has gone through, so a parse exception leaves
            // PanelContent unchanged.
            PanelContent = fileContent;
            NotifyPanelContentChange();
        }

        protected override void ClearItems() {
            base.ClearItems();
            // Clearing also notifies PanelContent listeners, though PanelContent keeps its old
            // text.
            NotifyPanelContentChange();
        }

        private void NotifyPanelContentChange() { OnPropertyChanged(new PropertyChangedEventArgs(nameof(PanelContent))); }
    }
}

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
            // The file is parsed before the old points are removed, so a parse exception keeps them;
            // loading a second file replaces the list instead of appending.
            Punkts[] punkti = new PunktiParser().ParsePunkti(fileContent);
            ClearItems();
            foreach (Punkts punkts in punkti)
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

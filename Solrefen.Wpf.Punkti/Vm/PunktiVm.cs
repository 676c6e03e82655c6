/*
 * Keeps one points project: two grids filled from text files, a tolerance set and the comparison
 * result. Each open method takes a function that yields a path, where null means cancelled. It
 * reads the file into its grid and, only on success, records the path and clears the result.
 * ProcessFiles compares the grids with the current tolerances, and the two save methods write that
 * result beside the measured file with its extension changed to .csv or .muc. A null Rezultati
 * means there is no current result; a tolerance change or a newly read file puts it back to null,
 * and failures reach the user only through DisplayMessage.
 */
using System;
using System.ComponentModel;
using System.IO;
using NLog;
using Solrefen.Punkti.Engine;
using Solrefen.Punkti.Engine.Model;
using Solrefen.Wpf.Punkti.Properties;

namespace Solrefen.Wpf.Punkti.Vm {
    /// <summary>
    /// One points project: the designed (original) and the measured file, the tolerances and the
    /// comparison result, which is saved beside the measured file.
    /// </summary>
    public sealed class PunktiVm : INotifyPropertyChanged {
        private String _originalFile;
        private String _merijumiFile;
        /// <summary>
        /// Null whenever no comparison matches the current grids and tolerances; RezultatiReady
        /// reads it.
        /// </summary>
        private PunktuParis[] _rezultati;

        private static Logger Logeris => LogManager.GetCurrentClassLogger();

        public event PropertyChangedEventHandler PropertyChanged;

        public PunktiGridVm OriginalPunkti { get; } = new PunktiGridVm();
        public PunktiGridVm MerijumiPunkti { get; } = new PunktiGridVm();
        public EpsilonVm Epsilon { get; } = new EpsilonVm();

        /// <summary>
        /// Passed unchanged to the MUC saver; when it is null the save throws, and Run reports that
        /// as an unexpected error.
        /// </summary>
        public Config.Punkti MucOptions { get; set; }
        /// <summary>
        /// With no handler set, errors are only logged and confirmations are lost, since every call
        /// goes through ?.Invoke.
        /// </summary>
        public Action<String> DisplayMessage { get; set; }

        public String OriginalFile {
            get { return _originalFile; }
            private set {
                _originalFile = value;
                RaisePropertyChanged(nameof(OriginalFile));
            }
        }

        public String MerijumiFile {
            get { return _merijumiFile; }
            private set {
                _merijumiFile = value;
                RaisePropertyChanged(nameof(MerijumiFile));
            }
        }

        public PunktuParis[] Rezultati {
            get { return _rezultati; }
            private set {
                _rezultati = value;
                RaisePropertyChanged(nameof(Rezultati));
                // RezultatiReady is derived from Rezultati, so a binding on it hears of each
                // change only through this second notification.
                RaisePropertyChanged(nameof(RezultatiReady));
            }
        }

        public bool RezultatiReady => Rezultati != null;

        public bool CanProcess => OriginalPunkti.Count > 0 && MerijumiPunkti.Count > 0;

        public PunktiVm() {
            // A result no longer matches once a tolerance changes.
            Epsilon.OnDataChanged += () => Rezultati = null;
        }

        public void OpenOriginalFile(Func<String> fileDialog) {
            String fileName = ReadFile(fileDialog, OriginalPunkti);
            if (fileName != null)
                OriginalFile = fileName;
        }

        public void OpenMerijumiFile(Func<String> fileDialog) {
            String fileName = ReadFile(fileDialog, MerijumiPunkti);
            if (fileName != null)
                MerijumiFile = fileName;
        }

        /// <summary>
        /// Returns the file read into the grid, or null when the dialog was cancelled or the file
        /// could not be read; then the grid keeps its earlier points.
        /// </summary>
        private String ReadFile(Func<String> fileDialog, PunktiGridVm grid) {
            // A null dialog function is treated like a cancelled dialog.
            String fileName = fileDialog?.Invoke();
            if (fileName == null)
                return null;
            try {
                grid.InitPunkti(File.ReadAllText(fileName));
            } catch (Exception e) {
                Logeris.Warn(e, fileName);
                DisplayMessage?.Invoke($"{Resources.KludaIelasotFailu1} {fileName} {e.Message}");
                return null;
            }
            // Reached only after a successful read, so a cancelled or failed attempt leaves an
            // earlier result in place.
            Rezultati = null;
            return fileName;
        }

        /// <summary>
        /// If Compare throws, the assignment never happens and the earlier Rezultati stays.
        /// </summary>
        public void ProcessFiles() { Run(() => Rezultati = new PunktiComparer(Epsilon.Model).Compare(OriginalPunkti, MerijumiPunkti)); }

        public void PrintOutResults() {
            Run(() => {
                // A measured file uzm.koor gives uzm.csv in the same folder.
                String fileName = Path.ChangeExtension(MerijumiFile, ".csv");
                new PunktuPariSaver().Save(fileName, Rezultati);
                DisplayMessage?.Invoke(Resources.Salidzinajums_Saglabats + " " + fileName);
            });
        }

        public void CreateMucFile() {
            Run(() => {
                String fileName = Path.ChangeExtension(MerijumiFile, ".muc");
                new PunktuPariMucSaver().Save(fileName, Rezultati, MucOptions);
                DisplayMessage?.Invoke(Resources.Muc_Saglabāts + " " + fileName);
            });
        }

        /// <summary>
        /// An unexpected failure is logged and shown instead of reaching the window.
        /// </summary>
        private void Run(Action action) {
            try {
                action();
            } catch (Exception e) {
                Logeris.Error(e, Resources.NegaiditaKluda);
                DisplayMessage?.Invoke($"{Resources.NegaiditaKluda}: {e.Message}");
            }
        }

        private void RaisePropertyChanged(String propertyName) { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
}

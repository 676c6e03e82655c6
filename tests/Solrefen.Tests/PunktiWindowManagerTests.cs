/*
 * Runs the points module through PunktiWindowManager's commands as the ribbon would, with the test
 * class itself as the message sink, so every shown message lands in a list. Each test gets a fresh
 * temporary folder; files are written there and handed to the open commands as functions that
 * return their path. NewProject creates a document and makes it the coordinator's active one,
 * since the commands act on whatever document is active. The expected messages are the user-facing
 * texts, produced under the invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using Solrefen.Base;
using Solrefen.Engine;
using Solrefen.Punkti.Engine.Model;
using Solrefen.Ui.Vm;
using Solrefen.Wpf.Punkti.Vm;
using Xunit;

namespace Solrefen.Tests {
    /// <summary>
    /// Drives the points module through PunktiWindowManager's commands, as the ribbon does.
    /// </summary>
    public class PunktiWindowManagerTests : IInterfaceProvider, IDisposable {
        /// <summary>
        /// A random name per test instance; Dispose removes the folder with everything in it.
        /// </summary>
        private readonly String _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly List<String> _messages = new List<String>();
        private readonly ObservableCollection<Object> _documents = new ObservableCollection<Object>();
        private readonly SelectedDocumentKoordinator _koordinator = new SelectedDocumentKoordinator();
        private readonly PunktiWindowManager _manager;

        public PunktiWindowManagerTests() {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Directory.CreateDirectory(_dir);
            var punkti = new Config.Punkti();
            punkti.CreateMissingStructures();
            _manager = new PunktiWindowManager(_documents, _koordinator, this, punkti);
        }

        public void Dispose() { Directory.Delete(_dir, true); }

        /// <summary>
        /// Only the text is kept, so tests compare messages but not captions or levels.
        /// </summary>
        void IInterfaceProvider.DisplayMessage(String message, String caption, ErrorLevel level, Exception exception) { _messages.Add(message); }

        /// <summary>
        /// Named File, this helper hides System.IO.File inside the class, which is why the file
        /// calls are fully qualified.
        /// </summary>
        private Func<String> File(String name, String content) {
            String path = Path.Combine(_dir, name);
            System.IO.File.WriteAllText(path, content);
            return () => path;
        }

        private PunktiVm NewProject() {
            _manager.CreateJaunsProjekts.Execute(null);
            // The new project is the last document, and making it active here is what lets the
            // project commands run on it.
            _koordinator.AktivaisDokuments = _documents.Last();
            return (PunktiVm) _koordinator.AktivaisDokuments;
        }

        private PunktiVm OpenedProject() {
            PunktiVm vm = NewProject();
            // Designed points 1 (10, 20, 1) and 2 (30, 40, 2); measured M1 sits 0.05, -0.02 and
            // 0.01 from point 1, and M3 is near neither.
            _manager.OpenOriginalFileCommand.Execute(File("proj.koor", "1 10 20 1\r\n2 30 40 2\r\n"));
            _manager.OpenMerijumiFileCommand.Execute(File("uzm.koor", "M1 10.05 19.98 1.01\r\nM3 70 80 3\r\n"));
            return vm;
        }

        private static ComparsionResult[] Statusi(PunktiVm vm) { return vm.Rezultati.Select(r => r.PunktuStatuss).ToArray(); }

        [Fact]
        public void Commands_OpenBothFilesCompareAndSaveCsvAndMuc() {
            PunktiVm vm = OpenedProject();
            _manager.ProcessCommand.Execute(null);
            _manager.IzvaditRezultatusCommand.Execute(null);
            _manager.CreateMucCommand.Execute(null);

            Assert.Equal(new[] { "1", "2" }, vm.OriginalPunkti.Select(p => p.PunktaNr));
            // PanelContent keeps the file's text exactly as read, line ends included.
            Assert.Equal("M1 10.05 19.98 1.01\r\nM3 70 80 3\r\n", vm.MerijumiPunkti.PanelContent);
            Assert.Equal(new[] { ComparsionResult.IrOk, ComparsionResult.MissingMerijums, ComparsionResult.MissingSource }, Statusi(vm));
            String csv = Path.Combine(_dir, "uzm.csv");
            String muc = Path.Combine(_dir, "uzm.muc");
            Assert.Equal("0,1,10,20,1,M1,10.05,19.98,1.01,0.05,-0.02,0.01", System.IO.File.ReadAllLines(csv)[1]);
            Assert.Contains("place text\nM3\n", System.IO.File.ReadAllText(muc).Replace("\r\n", "\n"));
            // Both outputs take the measured file's name, uzm, with a new extension in the same
            // folder.
            Assert.Equal(new[] { "Salīdzinājums veiksmīgi saglābts kā " + csv, "MUC-20 fails saglabāts kā " + muc }, _messages);
        }

        [Fact]
        public void FileWithABadLine_IsReported_AndTheEarlierPointsStay() {
            PunktiVm vm = OpenedProject();
            Func<String> bad = File("slikts.koor", "5 1 1 1\r\n6 x 1 1\r\n");

            _manager.OpenOriginalFileCommand.Execute(bad);

            // The message is the read-failure text, the path and the parser's message, joined by
            // spaces.
            Assert.Equal($"Faila ielasīt neizdevās: {bad()} Nekorekta punktu rinda: '6 x 1 1'", _messages.Single());
            Assert.Equal(new[] { "1", "2" }, vm.OriginalPunkti.Select(p => p.PunktaNr));
            // The failed read leaves both the grid and the recorded path as they were.
            Assert.Equal(Path.Combine(_dir, "proj.koor"), vm.OriginalFile);
        }

        [Fact]
        public void CancelledDialog_ChangesNothing() {
            PunktiVm vm = OpenedProject();
            _manager.ProcessCommand.Execute(null);

            // A dialog that returns null counts as cancelled, so no points, result or message
            // change.
            _manager.OpenMerijumiFileCommand.Execute(new Func<String>(() => null));

            Assert.Equal(2, vm.MerijumiPunkti.Count);
            Assert.True(vm.RezultatiReady);
            Assert.Empty(_messages);
        }

        [Fact]
        public void SecondFile_ReplacesTheGridsPoints_AndClearsTheResult() {
            PunktiVm vm = OpenedProject();
            _manager.ProcessCommand.Execute(null);

            _manager.OpenMerijumiFileCommand.Execute(File("otrs.koor", "M7 1 2 3\r\n"));

            Assert.Equal("M7", vm.MerijumiPunkti.Single().PunktaNr);
            Assert.Equal(Path.Combine(_dir, "otrs.koor"), vm.MerijumiFile);
            // The save commands turn off because reading a new file cleared the result.
            Assert.False(_manager.CreateMucCommand.CanExecute(null));
        }

        [Fact]
        public void Commands_CannotRunWithoutAnActiveProjectOrBeforeAResult() {
            RelayCommand[] projektaKomandas = { _manager.OpenOriginalFileCommand, _manager.OpenMerijumiFileCommand, _manager.ProcessCommand, _manager.IzvaditRezultatusCommand, _manager.CreateMucCommand };
            Assert.True(_manager.CreateJaunsProjekts.CanExecute(null));
            Assert.All(projektaKomandas, c => Assert.False(c.CanExecute(null)));
            // An active document that is not a points project keeps the project commands off, just
            // as having none does.
            _koordinator.AktivaisDokuments = "cits dokuments";
            Assert.All(projektaKomandas, c => Assert.False(c.CanExecute(null)));

            NewProject();
            Assert.True(_manager.OpenOriginalFileCommand.CanExecute(null));
            // Process needs points in both grids, and the save commands need a result as well.
            Assert.False(_manager.ProcessCommand.CanExecute(null));
            _manager.OpenOriginalFileCommand.Execute(File("proj.koor", "1 10 20 1\r\n"));
            Assert.False(_manager.ProcessCommand.CanExecute(null));
            _manager.OpenMerijumiFileCommand.Execute(File("uzm.koor", "M1 10 20 1\r\n"));
            Assert.True(_manager.ProcessCommand.CanExecute(null));
            Assert.False(_manager.IzvaditRezultatusCommand.CanExecute(null));
            Assert.False(_manager.CreateMucCommand.CanExecute(null));
        }

        [Fact]
        public void ToleranceChange_ClearsTheResult_AndAnEmptiedToleranceBecomesDefault() {
            PunktiVm vm = OpenedProject();
            _manager.ProcessCommand.Execute(null);

            // 0.01 is tighter than M1's Y difference of 0.02, so the next comparison pairs
            // nothing.
            vm.Epsilon.EpsilonY = 0.01m;

            Assert.False(_manager.IzvaditRezultatusCommand.CanExecute(null));
            _manager.ProcessCommand.Execute(null);
            Assert.Equal(new[] { ComparsionResult.MissingMerijums, ComparsionResult.MissingMerijums, ComparsionResult.MissingSource, ComparsionResult.MissingSource }, Statusi(vm));
            vm.Epsilon.EpsilonY = null;
            // Clearing the tolerance restores the default of 0.1, under which M1 pairs again.
            Assert.Equal(0.1m, vm.Epsilon.EpsilonY);
            _manager.ProcessCommand.Execute(null);
            Assert.Equal(ComparsionResult.IrOk, Statusi(vm)[0]);
        }

        [Fact]
        public void ApplyParams_ReachesOpenProjectsAndNewOnes() {
            PunktiVm open = NewProject();
            var punkti = new Config.Punkti();
            punkti.CreateMissingStructures();

            _manager.ApplyParams(punkti);

            // The manager hands over the same object, not a copy, to open projects and to later
            // ones.
            Assert.Same(punkti, open.MucOptions);
            Assert.Same(punkti, NewProject().MucOptions);
        }

        [Fact]
        public void SaveFailure_IsShownAsAnUnexpectedError() {
            PunktiVm vm = OpenedProject();
            _manager.ProcessCommand.Execute(null);
            // With no parameters the MUC save throws; Run shows it as an unexpected error, and no
            // file is written.
            _manager.ApplyParams(null);

            _manager.CreateMucCommand.Execute(null);

            Assert.Equal("Apstrādājot failus notika negaidīta kļūda: Jābūt norādītiem parametriem!", _messages.Single());
            Assert.False(System.IO.File.Exists(Path.Combine(_dir, "uzm.muc")));
        }
    }
}

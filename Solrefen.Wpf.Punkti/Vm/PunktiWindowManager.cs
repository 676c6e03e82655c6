/*
 * Connects the ribbon commands to the active document. Each command resolves the selected document
 * as a PunktiVm and calls into it, and CanExecute depends on that document's state. New projects
 * are appended to the shared view-model list with the current options. ApplyParams replaces those
 * options and pushes them to every open PunktiVm. Construction fills defaults into the supplied
 * config's BultaParam before the config is kept.
 */
using Solrefen.Ui.Vm;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using NLog;
using Solrefen.Base;
using Solrefen.Config;
using Solrefen.Engine;
using Solrefen.Wpf.Punkti.Properties;

namespace Solrefen.Wpf.Punkti.Vm {
    public sealed class PunktiWindowManager {
        private readonly IInterfaceProvider _messCallback;

        private readonly ObservableCollection<Object> _vmlists;
        private Config.Punkti _mucParams;
        private static Logger Logeris => LogManager.GetCurrentClassLogger();
        public RelayCommand CreateJaunsProjekts { get; }
        public SelectedDocumentKoordinator SelectedContent { get; }
        public RelayCommand OpenOriginalFileCommand { get; }
        public RelayCommand OpenMerijumiFileCommand { get; }
        public RelayCommand ProcessCommand { get; }
        public RelayCommand IzvaditRezultatusCommand { get; }
        public RelayCommand CreateMucCommand { get; }

        private bool TopIsPunktiVm => AktDoc != null;

        /// <summary>
        /// Null whenever the selected document is not a PunktiVm, which disables the commands that
        /// check it.
        /// </summary>
        private PunktiVm AktDoc => SelectedContent.AktivaisDokuments as PunktiVm;

        public PunktiWindowManager(ObservableCollection<Object> vmlists, SelectedDocumentKoordinator selectedContent, IInterfaceProvider messCallback, Config.Punkti initParams) {
            // FillDefaultParams changes the passed object itself, so the caller's config also gets
            // the filled BultaParam.
            _mucParams = FillDefaultParams(initParams);
            _messCallback = messCallback;
            _vmlists = vmlists;
            SelectedContent = selectedContent;
            CreateJaunsProjekts = new RelayCommand(o => CreateNewProject());
            // Execute assumes CanExecute has already confirmed that AktDoc is non-null. A
            // parameter that isn't a Func<String> arrives as null.
            OpenOriginalFileCommand = new RelayCommand(o => AktDoc.OpenOriginalFile(o as Func<String>), o => TopIsPunktiVm);
            OpenMerijumiFileCommand = new RelayCommand(o => AktDoc.OpenMerijumiFile(o as Func<String>), o => TopIsPunktiVm);
            ProcessCommand = new RelayCommand(o => AktDoc.ProcessFiles(), o => AktDoc?.CanProcess ?? false);
            IzvaditRezultatusCommand = new RelayCommand(o => AktDoc.PrintOutResults(), o => TopIsPunktiVm && AktDoc.RezultatiReady);
            CreateMucCommand = new RelayCommand(o => AktDoc.CreateMucFile(), o => TopIsPunktiVm && AktDoc.RezultatiReady);
        }

        public void ApplyParams(Config.Punkti np) {
            try {
                // Stored before the loop, so new projects get np even if assigning it to an open
                // document throws. Documents after the failing one keep their old options.
                _mucParams = np;
                foreach (PunktiVm pvm in _vmlists.OfType<PunktiVm>())
                    pvm.MucOptions = np;
            } catch (Exception e) {
                String errorContent = Properties.Resources.ErrorApplyOptions;
                Logeris.Error(e, errorContent);
                _messCallback.DisplayMessage(errorContent, null, ErrorLevel._Err, e);
            }
        }

        private void CreateNewProject() { _vmlists.Add(new PunktiVm { MucOptions = _mucParams, DisplayMessage = s => _messCallback.DisplayMessage(s) }); }

        private Config.Punkti FillDefaultParams(Config.Punkti initParams) {
            PunktiBultaParam pb = initParams.BultaParam ?? (initParams.BultaParam = new PunktiBultaParam());
            if (pb.Code == null)
                pb.Code = "C_V_BULTA";
            // Zero counts as unset: Level 0 becomes 1, while Level 3 is kept.
            if (pb.Level == default(int))
                pb.Level = 1;
            return initParams;
        }
    }
}

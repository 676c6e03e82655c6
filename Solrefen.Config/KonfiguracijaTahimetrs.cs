using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using Solrefen.Language;
using NLog;

namespace Solrefen.Config
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Solrefen/Config")]
    public class Punkti: INotifyPropertyChanged {
        private PunktiBultaParam bultaParamField;
        private PunktiCellParams cellParamProjektsField;
        private PunktiCellParams projCellParamUzmeritsField;
        private PunktiBultaTextParam bultaTextParamField;

        public PunktiBultaParam BultaParam {
            get {
                return this.bultaParamField;
            }
            set {
                bultaParamField = value;
                RaisePropertyChanged("BultaParam");
            }
        }

        public PunktiCellParams CellParamProjekts {
            get {
                return this.cellParamProjektsField;
            }
            set {
                cellParamProjektsField = value;
                RaisePropertyChanged("CellParamProjekts");
            }
        }

        public PunktiCellParams ProjCellParamUzmerits {
            get {
                return this.projCellParamUzmeritsField;
            }
            set {
                projCellParamUzmeritsField = value;
                RaisePropertyChanged("ProjCellParamUzmerits");
            }
        }

        public PunktiBultaTextParam BultaTextParam {
            get {
                return this.bultaTextParamField;
            }
            set {
                bultaTextParamField = value;
                RaisePropertyChanged("BultaTextParam");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        
        public Punkti() {
        }

        public Punkti(Punkti copyFrom) {
            CopyFrom(copyFrom);
        }

        public void CreateMissingStructures() {
            if (BultaParam == null) {
                BultaParam = new PunktiBultaParam();
                BultaParam.Code = "C_V_BULTA";
                BultaParam.Level = 1;
            }

            if (CellParamProjekts == null) {
                CellParamProjekts = new PunktiCellParams();
                CellParamProjekts.InitDefaults();
                CellParamProjekts.Code = "C_PROJ_P";
            }

            if (ProjCellParamUzmerits == null) {
                ProjCellParamUzmerits = new PunktiCellParams();
                ProjCellParamUzmerits.InitDefaults();
                ProjCellParamUzmerits.Code = "C_UZM_P";
            }

            if (BultaTextParam == null) {
                BultaTextParam = new PunktiBultaTextParam();
                BultaTextParam.InitDefaults();
            }
        }

        public void CopyFrom(Punkti copyFrom) {
            CreateMissingStructures();
            this.BultaParam.CopyFrom(copyFrom.BultaParam);
            this.CellParamProjekts.CopyFrom(copyFrom.CellParamProjekts);
            this.ProjCellParamUzmerits.CopyFrom(copyFrom.ProjCellParamUzmerits);
            this.BultaTextParam.CopyFrom(copyFrom.BultaTextParam);
        }

        public override bool Equals(object obj) {
            Punkti o = obj as Punkti;
            if  (o == null)
                return false;
            return this.BultaParam.Equals(o.BultaParam)
                && this.CellParamProjekts.Equals(o.CellParamProjekts)
                && this.ProjCellParamUzmerits.Equals(o.ProjCellParamUzmerits)
                && this.BultaTextParam.Equals(o.BultaTextParam);
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Solrefen/Config")]
    [System.Reflection.ObfuscationAttribute(Exclude=true)]
    public class KovFaili : object, System.ComponentModel.INotifyPropertyChanged {
        private bool kovhr_inpField;
        private bool kovvr_inpField;
        private bool kovhr_ounField;
        private bool kovhr_oupField;
        private bool kovvr_ounField;
        private bool kovvr_oupField;

        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public KovFaili() {
            this.kovhr_inpField = false;
            this.kovvr_inpField = false;
            this.kovhr_ounField = false;
            this.kovhr_oupField = false;
            this.kovvr_ounField = false;
            this.kovvr_oupField = false;
        }
        
        public bool kovhr_inp {
            get {
                return this.kovhr_inpField;
            }
            set {
                kovhr_inpField = value;
                RaisePropertyChanged("kovhr_inp");
            }
        }
        
        public bool kovvr_inp {
            get {
                return this.kovvr_inpField;
            }
            set {
                kovvr_inpField = value;
                RaisePropertyChanged("kovvr_inp");
            }
        }
        
        public bool kovhr_oun {
            get {
                return this.kovhr_ounField;
            }
            set {
                kovhr_ounField = value;
                RaisePropertyChanged("kovhr_oun");
            }
        }
        
        public bool kovhr_oup {
            get {
                return this.kovhr_oupField;
            }
            set {
                kovhr_oupField = value;
                RaisePropertyChanged("kovhr_oup");
            }
        }
        
        public bool kovvr_oun {
            get {
                return this.kovvr_ounField;
            }
            set {
                kovvr_ounField = value;
                RaisePropertyChanged("kovvr_oun");
            }
        }
        
        public bool kovvr_oup {
            get {
                return this.kovvr_oupField;
            }
            set {
                kovvr_oupField = value;
                RaisePropertyChanged("kovvr_oup");
            }
        }

        public void FillFrom(KovFaili k) {
            kovhr_inp = k.kovhr_inp;
            kovhr_oun = k.kovhr_oun;
            kovhr_oup = k.kovhr_oup;
            kovvr_inp = k.kovvr_inp;
            kovvr_oun = k.kovvr_oun;
            kovvr_oup = k.kovvr_oup;
            RaisePropertyChanged(null);
        }

        public override bool Equals(object obj) {
            var o = obj as KovFaili;
            return o != null
                && o.kovhr_inp == this.kovhr_inp
                && o.kovhr_oun == this.kovhr_oun
                && o.kovhr_oup == this.kovhr_oup
                && o.kovvr_inp == this.kovvr_inp
                && o.kovvr_oun == this.kovvr_oun
                && o.kovvr_oup == this.kovvr_oup;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public override string ToString() {
            var sb = new StringBuilder();
            sb.AppendFormat("kovhr_inp: {0}\n", kovhr_inp);
            sb.AppendFormat("kovhr_oun: {0}\n", kovhr_oun);
            sb.AppendFormat("kovhr_oup: {0}\n", kovhr_oup);
            sb.AppendFormat("kovvr_inp: {0}\n", kovvr_inp);
            sb.AppendFormat("kovvr_oun: {0}\n", kovvr_oun);
            sb.AppendFormat("kovvr_oup: {0}\n", kovvr_oup);
            return sb.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Solrefen/Config")]
    [System.Reflection.ObfuscationAttribute(Exclude=true)]
    public class MerogaVeids : object, System.ComponentModel.INotifyPropertyChanged {

        private string koefTipsField;
        private double merogaKoefField;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public MerogaVeids() {
            this.koefTipsField = "2";
            this.merogaKoefField = 1d;
        }
        
        public string koefTips {
            get {
                return this.koefTipsField;
            }
            set {
                koefTipsField = value;
                RaisePropertyChanged("koefTips");
            }
        }
        
        public double merogaKoef {
            get {
                return this.merogaKoefField;
            }
            set {
                merogaKoefField = value;
                RaisePropertyChanged("merogaKoef");
            }
        }

        public void FillFrom(MerogaVeids copyFrom) {
            this.koefTips = copyFrom.koefTips ?? "2";
            this.merogaKoef = copyFrom.merogaKoef;
        }

        public override bool Equals(object obj) {
            var o = obj as MerogaVeids;
            return o != null
                && o.koefTips == this.koefTips
                && o.merogaKoef == this.merogaKoef;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public override string ToString() {
            return string.Format("koefTips: {0}, merogaKoef: {1}", koefTips, merogaKoef);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://Solrefen/Config")]
    [System.Reflection.ObfuscationAttribute(Exclude=true)]
    public class KonfiguracijaTahimetrs : object, System.ComponentModel.INotifyPropertyChanged {

        private double m0Field;
        
        private double y0Field;
        
        private double radField;
        
        private bool lietotPrizmasConstField;
        
        private double prizmasKonstField;
        
        private string lastUsedFileField;
        
        private System.Nullable<int> lastUsedIndexField;
        
        private double horizontalaPrecizitateField;
        
        private double vertikalaPrecizitateField;
        
        private double lenkuVertikalaKonstanteField;
        
        private double attalumuKonstanteField;
        
        private double attalumuPPMField;
        
        private double paaugstinajumuVKKField;
        
        private bool lietotSig0Field;
        
        private double prognozuKriterijsField;
        
        private double iteracijuKriterijsField;
        
        private int maxCikliField;
        
        private bool raditIzdrukuField;
        
        private CitiIestatijumi citiParametriField;
        
        private int decimalzimesAugstumamField;
        
        private double darbHField;
        
        private double konstXField;
        
        private double konstYField;
        
        private bool kov1Field;
        
        private KovFaili kovrhFailiField;
        
        private string codeTableField;
        
        private bool kov2Field;
        
        private MerogaVeids merogaVeidsField;

        private Izvade izvadeField;

        private string geoidaModelisField;

        private string augstumuSistemaField;

        private string activeMapField;

        private bool mapVisibleField;
        
        private const double DefLenkuVertikalaKonstante = 5d;
        private const double DefAttalumuKonstante = 0.002d;
        private const double DefAttalumuPpm = 25d;
        private const double DefPaaugstinajumuVkk = 0.02d;
        private const double DefHorizontalaPrecizitate = 0.0001d;
        private const double DefVertikalaPrecizitate = 0.0001d;

        [NonSerialized]
        public bool IsDirty;

        public const string DefaultCodeTable = "adti_acad.apz";        
        
        public KonfiguracijaTahimetrs() {
            this.m0Field = 0.9996d;
            this.y0Field = 500d;
            this.radField = 6386825d;
            this.lietotPrizmasConstField = false;
            this.prizmasKonstField = -60d;
            this.lastUsedIndexField = 0;
            this.horizontalaPrecizitateField = DefHorizontalaPrecizitate;
            this.vertikalaPrecizitateField = DefVertikalaPrecizitate;
            this.lenkuVertikalaKonstanteField = DefLenkuVertikalaKonstante;
            this.attalumuKonstanteField = DefAttalumuKonstante;
            this.attalumuPPMField = DefAttalumuPpm;
            this.paaugstinajumuVKKField = DefPaaugstinajumuVkk;
            this.lietotSig0Field = false;
            this.prognozuKriterijsField = 2000d;
            this.iteracijuKriterijsField = 0.001d;
            this.maxCikliField = 20;
            this.raditIzdrukuField = true;
            this.decimalzimesAugstumamField = 2;
            this.darbHField = 0d;
            this.konstXField = 0d;
            this.konstYField = 0d;
            this.kov1Field = false;
            this.kov2Field = true;
            this.augstumuSistemaField = "B";
            this.activeMapField = "LGIAV5";
            this.mapVisibleField = false;
        }



        public MerogaVeids MerogaVeids {
            get {
                return this.merogaVeidsField;
            }
            set {
                this.merogaVeidsField = value;
                RaisePropertyChanged("MerogaVeids");
            }
        }
        
        public double m0 {
            get {
                return this.m0Field;
            }
            set {
                this.m0Field = value;
                RaisePropertyChanged("m0");
            }
        }
        
        public double y0 {
            get {
                return this.y0Field;
            }
            set {
                this.y0Field = value;
                RaisePropertyChanged("y0");
            }
        }
        
        public double rad {
            get {
                return this.radField;
            }
            set {
                this.radField = value;
                RaisePropertyChanged("rad");
            }
        }
        
        public bool lietotPrizmasConst {
            get {
                return this.lietotPrizmasConstField;
            }
            set {
                this.lietotPrizmasConstField = value;
                RaisePropertyChanged("lietotPrizmasConst");
            }
        }
        
        public double prizmasKonst {
            get {
                return this.prizmasKonstField;
            }
            set {
                this.prizmasKonstField = value;
                RaisePropertyChanged("prizmasKonst");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string lastUsedFile {
            get {
                return this.lastUsedFileField;
            }
            set {
                this.lastUsedFileField = value;
                RaisePropertyChanged("lastUsedFile");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public System.Nullable<int> lastUsedIndex {
            get {
                return this.lastUsedIndexField;
            }
            set {
                this.lastUsedIndexField = value;
                RaisePropertyChanged("lastUsedIndex");
            }
        }
        
        public double horizontalaPrecizitate {
            get {
                return this.horizontalaPrecizitateField;
            }
            set {
                this.horizontalaPrecizitateField = value;
                RaisePropertyChanged("horizontalaPrecizitate");
            }
        }
        
        public double vertikalaPrecizitate {
            get {
                return this.vertikalaPrecizitateField;
            }
            set {
                this.vertikalaPrecizitateField = value;
                RaisePropertyChanged("vertikalaPrecizitate");
            }
        }
        
        public double lenkuVertikalaKonstante {
            get {
                return this.lenkuVertikalaKonstanteField;
            }
            set {
                this.lenkuVertikalaKonstanteField = value;
                RaisePropertyChanged("lenkuVertikalaKonstante");
            }
        }
        
        public double attalumuKonstante {
            get {
                return this.attalumuKonstanteField;
            }
            set {
                this.attalumuKonstanteField = value;
                RaisePropertyChanged("attalumuKonstante");
            }
        }
        
        public double attalumuPPM {
            get {
                return this.attalumuPPMField;
            }
            set {
                this.attalumuPPMField = value;
                RaisePropertyChanged("attalumuPPM");
            }
        }
        
        public double paaugstinajumuVKK {
            get {
                return this.paaugstinajumuVKKField;
            }
            set {
                this.paaugstinajumuVKKField = value;
                RaisePropertyChanged("paaugstinajumuVKK");
            }
        }
        
        public bool lietotSig0 {
            get {
                return this.lietotSig0Field;
            }
            set {
                this.lietotSig0Field = value;
                RaisePropertyChanged("lietotSig0");
            }
        }
        
        public double prognozuKriterijs {
            get {
                return this.prognozuKriterijsField;
            }
            set {
                this.prognozuKriterijsField = value;
                RaisePropertyChanged("prognozuKriterijs");
            }
        }
        
        public double iteracijuKriterijs {
            get {
                return this.iteracijuKriterijsField;
            }
            set {
                this.iteracijuKriterijsField = value;
                RaisePropertyChanged("iteracijuKriterijs");
            }
        }
        
        public int maxCikli {
            get {
                return this.maxCikliField;
            }
            set {
                this.maxCikliField = value;
                RaisePropertyChanged("maxCikli");
            }
        }
        
        public bool raditIzdruku {
            get {
                return this.raditIzdrukuField;
            }
            set {
                this.raditIzdrukuField = value;
                RaisePropertyChanged("raditIzdruku");
            }
        }
        
        public CitiIestatijumi citiParametri {
            get {
                return this.citiParametriField;
            }
            set {
                this.citiParametriField = value;
                RaisePropertyChanged("citiParametri");
            }
        }

        public int decimalzimesAugstumam {
            get {
                return this.decimalzimesAugstumamField;
            }
            set {
                this.decimalzimesAugstumamField = value;
                RaisePropertyChanged("decimalzimesAugstumam");
            }
        }
        
        public double darbH {
            get {
                return this.darbHField;
            }
            set {
                this.darbHField = value;
                RaisePropertyChanged("darbH");
            }
        }
        
        public double konstX {
            get {
                return this.konstXField;
            }
            set {
                this.konstXField = value;
                RaisePropertyChanged("konstX");
            }
        }
        
        public double konstY {
            get {
                return this.konstYField;
            }
            set {
                this.konstYField = value;
                RaisePropertyChanged("konstY");
            }
        }
        
        public bool kov1 {
            get {
                return this.kov1Field;
            }
            set {
                this.kov1Field = value;
                RaisePropertyChanged("kov1");
            }
        }
        
        public KovFaili kovrhFaili {
            get {
                return this.kovrhFailiField;
            }
            set {
                this.kovrhFailiField = value;
                RaisePropertyChanged("kovrhFaili");
            }
        }
        
        public string codeTable {
            get {
                return this.codeTableField;
            }
            set {
                this.codeTableField = value;
                RaisePropertyChanged("codeTable");
            }
        }
        
        public bool kov2 {
            get {
                return this.kov2Field;
            }
            set {
                this.kov2Field = value;
                RaisePropertyChanged("kov2");
            }
        }
        
        public Izvade izvade {
            get {
                return this.izvadeField;
            }
            set {
                this.izvadeField = value;
                RaisePropertyChanged("izvade");
            }
        }

        public string geoidaModelis {
            get {
                return this.geoidaModelisField;
            }
            set {
                this.geoidaModelisField = value;
                RaisePropertyChanged("geoidaModelis");
            }
        }

        [System.ComponentModel.DefaultValueAttribute("B")]
        public string augstumuSistema {
            get {
                return this.augstumuSistemaField;
            }
            set {
                this.augstumuSistemaField = value;
                RaisePropertyChanged("augstumuSistema");
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("LGIAV5")]
        public string activeMap {
            get {
                return this.activeMapField;
            }
            set {
                this.activeMapField = value;
                RaisePropertyChanged("activeMap");
            }
        }

        public bool MapVisible {
            get {
                return this.mapVisibleField;
            }
            set {
                this.mapVisibleField = value;
                RaisePropertyChanged("MapVisible");
            }
        }

        // public property changed notifications
        public event PropertyChangedEventHandler PropertyChanged;

        // helper for raising property changed events
        protected void RaisePropertyChanged(string propertyName) {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private static Logger Logeris { get { return LogManager.GetCurrentClassLogger(); } }

        public bool IsLastUsedFileValid {
            get {
                return !string.IsNullOrWhiteSpace(lastUsedFile);
            }
        }

        public bool Voup { get { return kov1 && kovrhFaili.kovvr_oup; } }

        public bool Voun { get { return kov1 && kovrhFaili.kovvr_oun; } }

        public bool Houn { get { return kov1 && kovrhFaili.kovhr_oun; } }

        public bool Houp { get { return kov1 && kovrhFaili.kovhr_oup; } }

        public string LastUsedDir {
            get {
                return IsLastUsedFileValid ? Path.GetDirectoryName(lastUsedFile) : null;
            }
        }

        public string MerogaVeidaNosaukums {
            get {
                switch (MerogaVeids.koefTips) {
                    case "2": return Resources.l000157; 
                    case "4": return Resources.l000158;
                    case "3": return string.Format(Resources.l000159, MerogaVeids.merogaKoef);
                    default: return null;
                }
            }
        }

        public void CreateMissingStructures() {
            if (kovrhFaili == null) kovrhFaili = new KovFaili();
            if (this.izvade == null) this.izvade = new Izvade();
            if (citiParametri == null) citiParametri = new CitiIestatijumi();
			if (MerogaVeids == null) MerogaVeids = new MerogaVeids();
        }

        public void FillFrom(KonfiguracijaTahimetrs k) {
            if (k == null)
                return;
            m0 = k.m0;
            y0 = k.y0;
            rad = k.rad;
            lietotPrizmasConst = k.lietotPrizmasConst;
            prizmasKonst = k.prizmasKonst;
            horizontalaPrecizitate = k.horizontalaPrecizitate;
            vertikalaPrecizitate = k.vertikalaPrecizitate;
            lenkuVertikalaKonstante = k.lenkuVertikalaKonstante;
            attalumuKonstante = k.attalumuKonstante;
            attalumuPPM = k.attalumuPPM;
            paaugstinajumuVKK = k.paaugstinajumuVKK;
            prognozuKriterijs = k.prognozuKriterijs;
            iteracijuKriterijs = k.iteracijuKriterijs;
            maxCikli = k.maxCikli;
            lietotSig0 = k.lietotSig0;
            decimalzimesAugstumam = k.decimalzimesAugstumam;
            darbH = k.darbH;
            konstX = k.konstX;
            konstY = k.konstY;
            codeTable = k.codeTable;
            kov1 = k.kov1;
            kov2 = k.kov2;
            raditIzdruku = k.raditIzdruku;
            augstumuSistema = k.augstumuSistema ?? "B";
			geoidaModelis = k.geoidaModelis;
            lastUsedFile = k.lastUsedFile;
            lastUsedIndex = k.lastUsedIndex;
            kovrhFaili.FillFrom(k.kovrhFaili);
            izvade.FillFrom(k.izvade);
            citiParametri.FillFrom(k.citiParametri);
            this.MerogaVeids.FillFrom(k.MerogaVeids);
        }

        public override bool Equals(object obj) {
            var o = obj as KonfiguracijaTahimetrs;

            return o != null
                && o.attalumuKonstante == attalumuKonstante
                && o.attalumuPPM == attalumuPPM
                && o.darbH == darbH
                && o.decimalzimesAugstumam == decimalzimesAugstumam
                && o.horizontalaPrecizitate == horizontalaPrecizitate
                && o.iteracijuKriterijs == iteracijuKriterijs
                && o.y0 == y0
                && o.konstY == konstY
                && o.konstX == konstX
                && o.lenkuVertikalaKonstante == lenkuVertikalaKonstante
                && o.lietotPrizmasConst == lietotPrizmasConst
                && o.lietotSig0 == lietotSig0
                && o.m0 == m0
                && o.maxCikli == maxCikli
                && this.MerogaVeids.Equals(o.MerogaVeids)
                && o.paaugstinajumuVKK == paaugstinajumuVKK
                && o.prizmasKonst == prizmasKonst
                && o.prognozuKriterijs == prognozuKriterijs
                && o.rad == rad
                && o.raditIzdruku == raditIzdruku
                && o.vertikalaPrecizitate == vertikalaPrecizitate
                && o.lastUsedIndex == lastUsedIndex
                && o.lastUsedFile == lastUsedFile
                && o.geoidaModelis == geoidaModelis
                && o.kov1 == kov1
                && o.kov2 == kov2
                && o.codeTable == codeTable
                && o.raditIzdruku == raditIzdruku
                && o.augstumuSistema == augstumuSistema
                && citiParametri.Equals(o.citiParametri)
                && (!kov1 || kovrhFaili.Equals(o.kovrhFaili))
                && (!kov2 || izvade.Equals(o.izvade));
            
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public override string ToString() {
            return PrintAsText();
        }

        private string PrintAsText() {
            var sb = new StringBuilder();
            sb.AppendFormat("attalumuKonstante: {0}\n", attalumuKonstante);
            sb.AppendFormat("attalumuPPM: {0}\n", attalumuPPM);
            sb.AppendFormat("citiParametri:\n-------------------------------\n{0}\n------------------------------\n", citiParametri);
            sb.AppendFormat("codeTable: {0}\n", codeTable);
            sb.AppendFormat("darbH: {0}\n", darbH);
            sb.AppendFormat("decimalzimesAugstumam: {0}\n", decimalzimesAugstumam);
            sb.AppendFormat("horizontalaPrecizitate: {0}\n", horizontalaPrecizitate);
            sb.AppendFormat("iteracijuKriterijs: {0}\n", iteracijuKriterijs);
            sb.AppendFormat("izvade: {0}\n", izvade);
            sb.AppendFormat("y0: {0}\n", y0);
            sb.AppendFormat("MerogaVeids: {0}\n", merogaVeidsField);
            sb.AppendFormat("konstX: {0}\n", konstX);
            sb.AppendFormat("konstY: {0}\n", konstY);
            sb.AppendFormat("kov1: {0}\n", kov1);
            sb.AppendFormat("kov2: {0}\n", kov2);
            sb.AppendFormat("kovrhFaili:\n-------------------------------\n{0}\n------------------------------\n", kovrhFaili);
            sb.AppendFormat("lastUsedFile: {0}\n", lastUsedFile);
            sb.AppendFormat("LaukaDatuFormataIndex: {0}\n", lastUsedIndex);
            sb.AppendFormat("lenkuVertikalaKonstante: {0}\n", lenkuVertikalaKonstante);
            sb.AppendFormat("lietotPrizmasConst: {0}\n", lietotPrizmasConst);
            sb.AppendFormat("lietotSig0: {0}\n", lietotSig0);
            sb.AppendFormat("m0: {0}\n", m0);
            sb.AppendFormat("maxCikli: {0}\n", maxCikli);
            sb.AppendFormat("paaugstinajumuVKK: {0}\n", paaugstinajumuVKK);
            sb.AppendFormat("prizmasKonst: {0}\n", prizmasKonst);
            sb.AppendFormat("prognozuKriterijs: {0}\n", prognozuKriterijs);
            sb.AppendFormat("rad: {0}\n", rad);
            sb.AppendFormat("raditIzdruku: {0}\n", raditIzdruku);
            sb.AppendFormat("vertikalaPrecizitate: {0}\n", vertikalaPrecizitate);
            sb.AppendFormat("voun: {0}\n", Voun);
            sb.AppendFormat("voup: {0}\n", Voup);
            sb.AppendFormat("MerogaVeids: {0}\n", MerogaVeids);
            sb.AppendFormat("augstumuSistema: {0}\n", augstumuSistema);
            return sb.ToString();
        }

        public void ResetMerijumuPrecizitate() {
            lenkuVertikalaKonstante = DefLenkuVertikalaKonstante;
            attalumuKonstante = DefAttalumuKonstante;
            attalumuPPM = DefAttalumuPpm;
            paaugstinajumuVKK = DefPaaugstinajumuVkk;
        }

        public void ResetAtbalstpunktuPrecizitate() {
            horizontalaPrecizitate = DefHorizontalaPrecizitate;
            vertikalaPrecizitate = DefVertikalaPrecizitate;
        }
    }

}

namespace Solrefen.Config {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Solrefen/Config")]
[System.Reflection.Obfuscation(Exclude=true)]
public class CitiIestatijumi : object, System.ComponentModel.INotifyPropertyChanged {
    
    private bool _3dField;
    
    private bool ignoretHField;
    
    private bool linesField;
    
    private bool gpsPunktiFailaField;
    
    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    internal void FillFrom(CitiIestatijumi f){
        _3d = f._3d;
        ignoretH = f.ignoretH;
        lines = f.lines;
        this.GpsPunktiFaila = f.GpsPunktiFaila;
    }
    public override bool Equals(object obj){
        CitiIestatijumi other = obj as CitiIestatijumi;
        if (other == null)
            return false;
        return _3d == other._3d && ignoretH == other.ignoretH && lines == other.lines && GpsPunktiFaila == other.GpsPunktiFaila;

    }
        
    public override int GetHashCode() {

        return _3d.GetHashCode() / 4
                + ignoretH.GetHashCode() / 4
                + lines.GetHashCode() / 4
                + GpsPunktiFaila.GetHashCode() / 4;

    }

    public CitiIestatijumi() {
        this._3dField = false;
        this.ignoretHField = false;
        this.linesField = false;
        this.gpsPunktiFailaField = false;
    }

    /// <remarks/>
    public bool _3d {
        get {
            return this._3dField;
        }
        set {
            this._3dField = value;
            this.RaisePropertyChanged("_3d");
        }
    }
    
    /// <remarks/>
    public bool ignoretH {
        get {
            return this.ignoretHField;
        }
        set {
            this.ignoretHField = value;
            this.RaisePropertyChanged("ignoretH");
        }
    }
    
    /// <remarks/>
    public bool lines {
        get {
            return this.linesField;
        }
        set {
            this.linesField = value;
            this.RaisePropertyChanged("lines");
        }
    }
    
    /// <remarks/>
    public bool GpsPunktiFaila {
        get {
            return this.gpsPunktiFailaField;
        }
        set {
            this.gpsPunktiFailaField = value;
            this.RaisePropertyChanged("GpsPunktiFaila");
        }
    }
    
    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Solrefen/Config")]
[System.Reflection.Obfuscation(Exclude=true)]
public class Izvade : object, System.ComponentModel.INotifyPropertyChanged {
    public const string IzvadeStandarta = "STANDARD";
    public const string IzvadeNone = "NONE";
    public const string IzvadesFormatsMs = "MS";
    public const string IzvadesFormatsAcad = "ACAD";
    public const string IzvadesFormatsBentleyPowersurvey = "BTL";
    public const string IzvadesFormatsNone = "NONE";
    
    private string izvadesVeidsField;
    
    private string izvadesFormatsField;
    
    public void FillFrom(Izvade from)
    {
        this.izvadesFormats = from.izvadesFormats ?? IzvadesFormatsNone;
        this.izvadesVeids = from.izvadesVeids ?? IzvadeNone;
    }
    
    public override bool Equals(object obj)
    {
        Izvade iz = obj as Izvade;
        if (iz != null)
            if(iz.izvadesFormats == izvadesFormats &&
                    iz.izvadesVeids == izvadesVeids)
                return true;
        return false;
    }
    
    public override int GetHashCode()
    {
        if(this.izvadesVeids!=null && this.izvadesFormats!=null)
            return this.izvadesVeids.GetHashCode() / 2 + this.izvadesFormats.GetHashCode() / 2;
        return base.GetHashCode();
    }
      
    public override string ToString()
    {
        var sb = new System.Text.StringBuilder();

        sb.AppendFormat("izvadesFormats: {0}\n", this.izvadesFormats);
        sb.AppendFormat("izvadesVeids: {0}\n", this.izvadesVeids);
                            
        return sb.ToString();

    }
        
    public Izvade()
    {
        this.izvadesVeidsField = IzvadeStandarta;
        this.izvadesFormatsField = IzvadesFormatsMs;
    }
    
    /// <remarks/>
    [System.ComponentModel.DefaultValueAttribute("STANDARD")]
    public string izvadesVeids
    {
        get
        {
            return this.izvadesVeidsField;
        }
        set
        {
            this.izvadesVeidsField = value;
            this.RaisePropertyChanged("izvadesVeids");
        }
    }
        
    /// <remarks/>
    [System.ComponentModel.DefaultValueAttribute("MS")]
    public string izvadesFormats
    {
        get
        {
            return this.izvadesFormatsField;
        }
        set
        {
            this.izvadesFormatsField = value;
            this.RaisePropertyChanged("izvadesFormats");
        }
    }
    
    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://Solrefen/Config")]
[System.Reflection.Obfuscation(Exclude=true)]
public class KonfiguracijaGPS : object, System.ComponentModel.INotifyPropertyChanged {
    public const string ExportToMicrosotationValue = "MS";
    public const string ExportToAutocadValue = "ACAD";
    
    private string lastUsedFileField;
    
    private string lastUsedTopconFileField;
    
    private int decimalzimesAugstumamField;
    
    private string konevertetUzField;
    
    private string codeTableField;
    
    private bool parskatsField;
    
    private KonfiguracijaGPSParskataLauki parskataLaukiField;
    
    private CitiIestatijumi citiParametriField;
    
    public const string GpsmerkomplDefVeids = "SOKKIA";
    
    private string gpsmerkompl_veidsField;
    
    private string gpsmerkompl_pieFailsField;
    
    private string gpsizl_atbFailsField;
    
    private int gpsizl_cikluSkaitsField;
    
    private double gpsizl_ieracijuKriterijsField;
    
    private bool gpsizl_useBlhField;
    
    private bool gpsizl_usePlaknesField;
    
    private bool gpsizl_useKovariacijasField;
    
    private double gpsizl_kovReizinatajsField;
    
    private bool gpsizl_useZimeField;
    
    private string gpsizl_zimeField;
    
    private int gpsizl_shemasMerogsField;
    
    private string gpsizl_izvadesFormatsField;
    
    private string gpsizl_nssFailsField;
    
    private string geoidaModelisField;
    
    private string helipsoidaExportFolderField;


    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    public void CreateMissingStructures()
    {
        if (this.citiParametri == null)
            this.citiParametri = new CitiIestatijumi();
        if (this.parskataLauki == null)
            this.parskataLauki = new KonfiguracijaGPSParskataLauki();
    }
    
    public void FillFrom(KonfiguracijaGPS k)
    {
        this.codeTable = k.codeTable;
        this.decimalzimesAugstumam = k.decimalzimesAugstumam;
        this.konevertetUz = k.konevertetUz ?? KonfiguracijaGPS.ExportToMicrosotationValue;
        this.lastUsedFile = k.lastUsedFile;
        this.parskats = k.parskats;
        this.geoidaModelis = k.geoidaModelis;
        this.gpsizl_atbFails = k.gpsizl_atbFails;

        this.citiParametri.FillFrom(k.citiParametri);
        this.parskataLauki.FillFrom(k.parskataLauki);
    }

    public override bool Equals(object obj)
    {
        KonfiguracijaGPS o = obj as KonfiguracijaGPS;
        if (o == null)
            return false;
        return this.citiParametri.Equals(o.citiParametri)
            && this.parskataLauki.Equals(o.parskataLauki)
            && this.codeTable == o.codeTable
            && this.decimalzimesAugstumam == o.decimalzimesAugstumam
            && this.konevertetUz == o.konevertetUz
            && this.lastUsedFile == o.lastUsedFile
            && this.gpsizl_atbFails == o.gpsizl_atbFails
            && this.geoidaModelis == o.geoidaModelis;
    }

    public override int GetHashCode()
    {
        return this.decimalzimesAugstumam.GetHashCode() / 5
             + this.parskataLauki.GetHashCode() / 5
             + this.citiParametri.GetHashCode() / 5;
    }

    public KonfiguracijaGPS()
    {
        this.decimalzimesAugstumamField = 3;
        this.konevertetUzField = KonfiguracijaGPS.ExportToAutocadValue;
        this.parskatsField = false;
        this.gpsmerkompl_veidsField = KonfiguracijaGPS.GpsmerkomplDefVeids;
        this.gpsizl_cikluSkaitsField = 10;
        this.gpsizl_ieracijuKriterijsField = 0.0005D;
        this.gpsizl_useBlhField = true;
        this.gpsizl_usePlaknesField = true;
        this.gpsizl_useKovariacijasField = true;
        this.gpsizl_kovReizinatajsField = 5D;
        this.gpsizl_useZimeField = true;
        this.gpsizl_zimeField = "%";
        this.gpsizl_shemasMerogsField = 1;
        this.gpsizl_izvadesFormatsField = KonfiguracijaGPS.ExportToMicrosotationValue;
        this.geoidaModelisField = "TOPO";
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string lastUsedFile {
        get {
            return this.lastUsedFileField;
        }
        set {
            this.lastUsedFileField = value;
            this.RaisePropertyChanged("lastUsedFile");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string lastUsedTopconFile {
        get {
            return this.lastUsedTopconFileField;
        }
        set {
            this.lastUsedTopconFileField = value;
            this.RaisePropertyChanged("lastUsedTopconFile");
        }
    }
    
    /// <remarks/>
    public int decimalzimesAugstumam {
        get {
            return this.decimalzimesAugstumamField;
        }
        set {
            this.decimalzimesAugstumamField = value;
            this.RaisePropertyChanged("decimalzimesAugstumam");
        }
    }
    
    /// <remarks/>
    public string konevertetUz {
        get {
            return this.konevertetUzField;
        }
        set {
            this.konevertetUzField = value;
            this.RaisePropertyChanged("konevertetUz");
        }
    }
    
    /// <remarks/>
    public string codeTable {
        get {
            return this.codeTableField;
        }
        set {
            this.codeTableField = value;
            this.RaisePropertyChanged("codeTable");
        }
    }
    
    /// <remarks/>
    public bool parskats {
        get {
            return this.parskatsField;
        }
        set {
            this.parskatsField = value;
            this.RaisePropertyChanged("parskats");
        }
    }
    
    /// <remarks/>
    public KonfiguracijaGPSParskataLauki parskataLauki {
        get {
            return this.parskataLaukiField;
        }
        set {
            this.parskataLaukiField = value;
            this.RaisePropertyChanged("parskataLauki");
        }
    }
    
    /// <remarks/>
    public CitiIestatijumi citiParametri {
        get {
            return this.citiParametriField;
        }
        set {
            this.citiParametriField = value;
            this.RaisePropertyChanged("citiParametri");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    [System.ComponentModel.DefaultValueAttribute("SOKKIA")]
    public string gpsmerkompl_veids {
        get {
            return this.gpsmerkompl_veidsField;
        }
        set {
            this.gpsmerkompl_veidsField = value;
            this.RaisePropertyChanged("gpsmerkompl_veids");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string gpsmerkompl_pieFails {
        get {
            return this.gpsmerkompl_pieFailsField;
        }
        set {
            this.gpsmerkompl_pieFailsField = value;
            this.RaisePropertyChanged("gpsmerkompl_pieFails");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string gpsizl_atbFails {
        get {
            return this.gpsizl_atbFailsField;
        }
        set {
            this.gpsizl_atbFailsField = value;
            this.RaisePropertyChanged("gpsizl_atbFails");
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.DefaultValueAttribute(10)]
    public int gpsizl_cikluSkaits {
        get {
            return this.gpsizl_cikluSkaitsField;
        }
        set {
            this.gpsizl_cikluSkaitsField = value;
            this.RaisePropertyChanged("gpsizl_cikluSkaits");
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.DefaultValueAttribute(0.0005D)]
    public double gpsizl_ieracijuKriterijs {
        get {
            return this.gpsizl_ieracijuKriterijsField;
        }
        set {
            this.gpsizl_ieracijuKriterijsField = value;
            this.RaisePropertyChanged("gpsizl_ieracijuKriterijs");
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool gpsizl_useBlh {
        get {
            return this.gpsizl_useBlhField;
        }
        set {
            this.gpsizl_useBlhField = value;
            this.RaisePropertyChanged("gpsizl_useBlh");
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool gpsizl_usePlaknes {
        get {
            return this.gpsizl_usePlaknesField;
        }
        set {
            this.gpsizl_usePlaknesField = value;
            this.RaisePropertyChanged("gpsizl_usePlaknes");
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool gpsizl_useKovariacijas {
        get {
            return this.gpsizl_useKovariacijasField;
        }
        set {
            this.gpsizl_useKovariacijasField = value;
            this.RaisePropertyChanged("gpsizl_useKovariacijas");
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.DefaultValueAttribute(5D)]
    public double gpsizl_kovReizinatajs {
        get {
            return this.gpsizl_kovReizinatajsField;
        }
        set {
            this.gpsizl_kovReizinatajsField = value;
            this.RaisePropertyChanged("gpsizl_kovReizinatajs");
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool gpsizl_useZime {
        get {
            return this.gpsizl_useZimeField;
        }
        set {
            this.gpsizl_useZimeField = value;
            this.RaisePropertyChanged("gpsizl_useZime");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    [System.ComponentModel.DefaultValueAttribute("%")]
    public string gpsizl_zime {
        get {
            return this.gpsizl_zimeField;
        }
        set {
            this.gpsizl_zimeField = value;
            this.RaisePropertyChanged("gpsizl_zime");
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.DefaultValueAttribute(1)]
    public int gpsizl_shemasMerogs {
        get {
            return this.gpsizl_shemasMerogsField;
        }
        set {
            this.gpsizl_shemasMerogsField = value;
            this.RaisePropertyChanged("gpsizl_shemasMerogs");
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.DefaultValueAttribute("MS")]
    public string gpsizl_izvadesFormats {
        get {
            return this.gpsizl_izvadesFormatsField;
        }
        set {
            this.gpsizl_izvadesFormatsField = value;
            this.RaisePropertyChanged("gpsizl_izvadesFormats");
        }
    }

    /// <remarks/>
    public string gpsizl_nssFails
    {
        get
        {
            return this.gpsizl_nssFailsField;
        }
        set
        {
            this.gpsizl_nssFailsField = value;
            this.RaisePropertyChanged("gpsizl_nssFails");
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.DefaultValueAttribute("TOPO")]
    public string geoidaModelis {
        get {
            return this.geoidaModelisField;
        }
        set {
            this.geoidaModelisField = value;
            this.RaisePropertyChanged("geoidaModelis");
        }
    }
    
    /// <remarks/>
    public string helipsoidaExportFolder {
        get {
            return this.helipsoidaExportFolderField;
        }
        set {
            this.helipsoidaExportFolderField = value;
            this.RaisePropertyChanged("helipsoidaExportFolder");
        }
    }
    
    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://Solrefen/Config")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://Solrefen/Config", IsNullable=false)]
[System.Reflection.Obfuscation(Exclude=true)]
public class Konfiguracija : object, System.ComponentModel.INotifyPropertyChanged {
    
    private KonfiguracijaGuiInfo guiInfoField;
    
    private KonfiguracijaTahimetrs tahimetrsField;
    
    private KonfiguracijaGPS gPSField;
    
    private KonfiguracijaTransform transformField;
    
    private KonfiguracijaNivelieris nivelierisField;
    
    private Punkti punktiField;
    
    /// <remarks/>
    public KonfiguracijaGuiInfo GuiInfo {
        get {
            return this.guiInfoField;
        }
        set {
            this.guiInfoField = value;
            this.RaisePropertyChanged("GuiInfo");
        }
    }
    
    /// <remarks/>
    public KonfiguracijaTahimetrs Tahimetrs {
        get {
            return this.tahimetrsField;
        }
        set {
            this.tahimetrsField = value;
            this.RaisePropertyChanged("Tahimetrs");
        }
    }
    
    /// <remarks/>
    public KonfiguracijaGPS GPS {
        get {
            return this.gPSField;
        }
        set {
            this.gPSField = value;
            this.RaisePropertyChanged("GPS");
        }
    }
    
    /// <remarks/>
    public KonfiguracijaTransform Transform {
        get {
            return this.transformField;
        }
        set {
            this.transformField = value;
            this.RaisePropertyChanged("Transform");
        }
    }
    
    /// <remarks/>
    public KonfiguracijaNivelieris Nivelieris {
        get {
            return this.nivelierisField;
        }
        set {
            this.nivelierisField = value;
            this.RaisePropertyChanged("Nivelieris");
        }
    }
    
    /// <remarks/>
    public Punkti Punkti {
        get {
            return this.punktiField;
        }
        set {
            this.punktiField = value;
            this.RaisePropertyChanged("Punkti");
        }
    }
    
    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    public bool IsDirty => (this.Nivelieris?.IsDirty ?? false) || (this.Tahimetrs?.IsDirty ?? false);

    public void FillFrom(Konfiguracija k)
    {
        if (!k.Tahimetrs.Equals(this.Tahimetrs))
            this.Tahimetrs.FillFrom(k.Tahimetrs);
        if (!k.Nivelieris.Equals(this.Nivelieris))
            this.Nivelieris.FillFrom(k.Nivelieris);
        this.GuiInfo.FillFrom(k.GuiInfo);
        this.GPS.FillFrom(k.GPS);
    }


    public void CreateMissingStructures()
    {
        if (this.Tahimetrs == null)
            this.Tahimetrs = new KonfiguracijaTahimetrs();
        if (this.GPS == null)
            this.GPS = new KonfiguracijaGPS();
        if (this.Transform == null)
            this.Transform = new KonfiguracijaTransform();
        if (this.Nivelieris == null)
            this.Nivelieris = new KonfiguracijaNivelieris();
        if (this.GuiInfo == null)
            this.GuiInfo = new KonfiguracijaGuiInfo();
        if (this.Punkti == null)
            this.Punkti = new Punkti();

        this.GPS.CreateMissingStructures();
        this.Tahimetrs.CreateMissingStructures();
        this.Nivelieris.CreateMissingStructures();
        this.Punkti.CreateMissingStructures();
    }

    public override string ToString()
    {
     var sb = new System.Text.StringBuilder();

        sb.AppendLine("Konfigurācija:\n==========================================");
        sb.AppendFormat("GPS:\n{0}\n----------------------------------", this.GPS);
        sb.AppendFormat("GuiInfo:\n{0}\n----------------------------------", this.GuiInfo);
        sb.AppendFormat("Tahimetrs:\n{0}\n----------------------------------", this.Tahimetrs);
        sb.AppendFormat("Transform:\n{0}\n----------------------------------", this.Transform);
        sb.AppendFormat("Nivelieris:\n{0}\n----------------------------------", this.Nivelieris);

        return sb.ToString();
    }

    public void ClearIsDirty()
    {
        if(this.Nivelieris!=null)
            this.Nivelieris.IsDirty = false;
        if (this.Tahimetrs != null)
            this.Tahimetrs.IsDirty = false;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://Solrefen/Config")]
[System.Reflection.Obfuscation(Exclude=true)]
public class KonfiguracijaGuiInfo : object, System.ComponentModel.INotifyPropertyChanged {
    
    private bool messageOnLongOperationsField;
    
    private string soundHorizIzlidzField;
    
    private bool splitterExpandedField;
    
    private int splitterDistanceField;
    
    private bool splitterDistanceFieldSpecified;
    
    private double labeluFontaIzmersField;
    
    private bool autogenerateTahimetraGraphicField;
    
    private string selectedLangugageField;
    
    private bool useGraphField;

    [System.NonSerialized]
    [System.Xml.Serialization.XmlIgnore]
    private System.Windows.Media.Color _aktivaFonaKrasa = System.Windows.Media.Colors.Yellow;

    [System.NonSerialized]
    [System.Xml.Serialization.XmlIgnore]
    private System.Windows.Media.Color _aktivaTekstaKrasa = System.Windows.Media.Colors.Black;

    [System.NonSerialized]
    [System.Xml.Serialization.XmlIgnore]
    private System.Windows.Media.Color _neaktivaFonaKrasa = System.Windows.Media.Colors.Yellow;

    [System.NonSerialized]
    [System.Xml.Serialization.XmlIgnore]
    private System.Windows.Media.Color _neaktivaTekstaKrasa = System.Windows.Media.Colors.Black;

    [System.NonSerialized]
    [System.Xml.Serialization.XmlIgnore]
    private System.Windows.Media.Color _labeluFons = System.Windows.Media.Colors.Yellow;

    [System.NonSerialized]
    [System.Xml.Serialization.XmlIgnore]
    private System.Windows.Media.Color _linijasKrasa = System.Windows.Media.Colors.Black;

    [System.NonSerialized]
    [System.Xml.Serialization.XmlIgnore]
    private System.Windows.Media.Color _labeluTekstaKrasa = System.Windows.Media.Colors.Black;

    [System.NonSerialized]
    [System.Xml.Serialization.XmlIgnore]
    private System.Windows.Media.Color _labeluSelectedTekstaKrasa = System.Windows.Media.Colors.Yellow;

    [System.NonSerialized]
    [System.Xml.Serialization.XmlIgnore]
    private System.Windows.Media.Color _labeluSelectedFonaKrasa = System.Windows.Media.Colors.Red;

    [System.Xml.Serialization.XmlIgnore]
    private bool _soundOnHorizIzlidz = true;

    [System.Xml.Serialization.XmlIgnore]
    private bool _showLabels = true;

    public KonfiguracijaGuiInfo()
    {
        this.messageOnLongOperationsField = true;
        this.splitterExpandedField = true;
        this.labeluFontaIzmersField = 8D;
        this.autogenerateTahimetraGraphicField = true;
        this.selectedLangugageField = "LV";
        this.useGraphField = true;
    }
    
    /// <remarks/>
    public bool messageOnLongOperations {
        get {
            return this.messageOnLongOperationsField;
        }
        set {
            this.messageOnLongOperationsField = value;
            this.RaisePropertyChanged("messageOnLongOperations");
        }
    }
    
    /// <remarks/>
    public string soundHorizIzlidz {
        get {
            return this.soundHorizIzlidzField;
        }
        set {
            this.soundHorizIzlidzField = value;
            this.RaisePropertyChanged("soundHorizIzlidz");
        }
    }
    
    /// <remarks/>
    public bool splitterExpanded {
        get {
            return this.splitterExpandedField;
        }
        set {
            this.splitterExpandedField = value;
            this.RaisePropertyChanged("splitterExpanded");
        }
    }
    
    /// <remarks/>
    public int splitterDistance {
        get {
            return this.splitterDistanceField;
        }
        set {
            this.splitterDistanceField = value;
            this.RaisePropertyChanged("splitterDistance");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool splitterDistanceSpecified
    {
        get
        {
            return this.splitterDistanceFieldSpecified;
        }
        set
        {
            this.splitterDistanceFieldSpecified = value;
            this.RaisePropertyChanged("splitterDistanceSpecified");
        }
    }
    
    /// <remarks/>
    public double labeluFontaIzmers {
        get {
            return this.labeluFontaIzmersField;
        }
        set {
            this.labeluFontaIzmersField = value;
            this.RaisePropertyChanged("labeluFontaIzmers");
        }
    }
    
    /// <remarks/>
    public bool autogenerateTahimetraGraphic {
        get {
            return this.autogenerateTahimetraGraphicField;
        }
        set {
            this.autogenerateTahimetraGraphicField = value;
            this.RaisePropertyChanged("autogenerateTahimetraGraphic");
        }
    }
    
    /// <remarks/>
    public string SelectedLangugage {
        get {
            return this.selectedLangugageField;
        }
        set {
            this.selectedLangugageField = value;
            this.RaisePropertyChanged("SelectedLangugage");
        }
    }
    
    /// <remarks/>
    public bool UseGraph {
        get {
            return this.useGraphField;
        }
        set {
            this.useGraphField = value;
            this.RaisePropertyChanged("UseGraph");
        }
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    private static NLog.Logger Logeris
    {
        get
        {
            return NLog.LogManager.GetCurrentClassLogger();
        }
    }

    public bool ShowLabels
    {
        get
        {
            return _showLabels;
        }
        set
        {
            _showLabels = value;
            RaisePropertyChanged("ShowLabels");
        }
    }

    public bool SoundOnHorizIzlidz
    {
        get
        {
            return _soundOnHorizIzlidz;
        }
        set
        {
            _soundOnHorizIzlidz = value;
            RaisePropertyChanged("SoundOnHorizIzlidz");
        }
    }

    public System.Windows.Media.Color LabelFonaKrasa
    {
        get
        {
            return _labeluFons;
        }
        set
        {
            _labeluFons = value;
            RaisePropertyChanged("LabelFonaKrasa");
        }
    }

    public System.Windows.Media.Color LinijasKrasa
    {
        get
        {
            return _linijasKrasa;
        }
        set
        {
            _linijasKrasa = value;
            RaisePropertyChanged("LinijasKrasa");
        }
    }

    public System.Windows.Media.Color LabelTekstaKrasa
    {
        get
        {
            return _labeluTekstaKrasa;
        }
        set
        {
            _labeluTekstaKrasa = value;
            RaisePropertyChanged("LabelTekstaKrasa");
        }
    }

    public System.Windows.Media.Color AktivaFonaKrasa
    {
        get
        {
            return _aktivaFonaKrasa;
        }
        set
        {
            _aktivaFonaKrasa = value;
            RaisePropertyChanged("AktivaFonaKrasa");
        }
    }

    public System.Windows.Media.Color AktivaTekstaKrasa
    {
        get
        {
            return _aktivaTekstaKrasa;
        }
        set
        {
            _aktivaTekstaKrasa = value;
            RaisePropertyChanged("AktivaTekstaKrasa");
        }
    }

    public System.Windows.Media.Color LabeluSelectedTekstaKrasa
    {
        get
        {
            return _labeluSelectedTekstaKrasa;
        }
        set
        {
            _labeluSelectedTekstaKrasa = value;
            RaisePropertyChanged("LabeluSelectedTekstaKrasa");
        }
    }

    public System.Windows.Media.Color LabeluSelectedFonaKrasa
    {
        get
        {
            return _labeluSelectedFonaKrasa;
        }
        set
        {
            _labeluSelectedFonaKrasa = value;
            RaisePropertyChanged("LabeluSelectedFonaKrasa");
        }
    }

    public System.Windows.Media.Color NeaktivaFonaKrasa
    {
        get
        {
            return _neaktivaFonaKrasa;
        }
        set
        {
            _neaktivaFonaKrasa = value;
            RaisePropertyChanged("NeaktivaFonaKrasa");
        }
    }

    public System.Windows.Media.Color NeaktivaTekstaKrasa
    {
        get
        {
            return _neaktivaTekstaKrasa;
        }
        set
        {
            _neaktivaTekstaKrasa = value;
            RaisePropertyChanged("NeaktivaTekstaKrasa");
        }
    }

    public void FillFrom(KonfiguracijaGuiInfo k){
        if (k == null)
            return;
        this.AktivaFonaKrasa = k.AktivaFonaKrasa;
        this.AktivaTekstaKrasa = k.AktivaTekstaKrasa;
        this.NeaktivaFonaKrasa = k.NeaktivaFonaKrasa;
        this.NeaktivaTekstaKrasa = k.NeaktivaTekstaKrasa;
        this.LabelFonaKrasa = k.LabelFonaKrasa;
        this.LinijasKrasa = k.LinijasKrasa;
        this.LabelTekstaKrasa = k.LabelTekstaKrasa;
        this.LabeluSelectedFonaKrasa = k.LabeluSelectedFonaKrasa;
        this.LabeluSelectedTekstaKrasa = k.LabeluSelectedTekstaKrasa;
        this.messageOnLongOperations = k.messageOnLongOperations;
        this.soundHorizIzlidz = k.soundHorizIzlidz;
        this.SoundOnHorizIzlidz = k.SoundOnHorizIzlidz;
        this.labeluFontaIzmers = k.labeluFontaIzmers;
        this.ShowLabels = k.ShowLabels;
        this.autogenerateTahimetraGraphic = k.autogenerateTahimetraGraphic;

        this.RaisePropertyChanged("messageOnLongOperations");
        this.RaisePropertyChanged("soundHorizIzlidz");
        this.RaisePropertyChanged("labeluFontaIzmers");


    }
    /// <summary>
    /// Izraisa panējo izmaiņu notikumu visiem objekta īpašumiem
    /// </summary>
    public void PostProperties()
    {
        this.RaisePropertyChanged(null);
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PunktiCellParams))]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Solrefen/Config")]
public class PunktiBaseParams : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string codeField;
    
    private decimal rotationField;
    
    private int levelField;
    
    private decimal scaleField;
    
    /// <remarks/>
    public string Code {
        get {
            return this.codeField;
        }
        set {
            this.codeField = value;
            this.RaisePropertyChanged("Code");
        }
    }
    
    /// <remarks/>
    public decimal Rotation {
        get {
            return this.rotationField;
        }
        set {
            this.rotationField = value;
            this.RaisePropertyChanged("Rotation");
        }
    }
    
    /// <remarks/>
    public int Level {
        get {
            return this.levelField;
        }
        set {
            this.levelField = value;
            this.RaisePropertyChanged("Level");
        }
    }
    
    /// <remarks/>
    public decimal Scale {
        get {
            return this.scaleField;
        }
        set {
            this.scaleField = value;
            this.RaisePropertyChanged("Scale");
        }
    }
    
    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    public virtual void CopyFrom(PunktiBaseParams baseParam){
        this.Code = baseParam.Code;
        this.Rotation = baseParam.Rotation;
        this.Level = baseParam.Level;
        this.Scale = baseParam.Scale;
    }

    public override bool Equals(object obj)
    {
        PunktiBaseParams f = obj as PunktiBaseParams;
        if (f == null)
            return false;
        return f.Code == this.Code
            && f.Rotation == this.Rotation
            && f.Level == this.Level
            && f.Scale == this.Scale;
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Solrefen/Config")]
public class PunktiCellParams : PunktiBaseParams {
    
    private decimal fontSizeField;
    
    private decimal textOffsetXField;
    
    private decimal textOffsetYField;
    
    /// <remarks/>
    public decimal FontSize {
        get {
            return this.fontSizeField;
        }
        set {
            this.fontSizeField = value;
            this.RaisePropertyChanged("FontSize");
        }
    }
    
    /// <remarks/>
    public decimal TextOffsetX {
        get {
            return this.textOffsetXField;
        }
        set {
            this.textOffsetXField = value;
            this.RaisePropertyChanged("TextOffsetX");
        }
    }
    
    /// <remarks/>
    public decimal TextOffsetY {
        get {
            return this.textOffsetYField;
        }
        set {
            this.textOffsetYField = value;
            this.RaisePropertyChanged("TextOffsetY");
        }
    }

    public virtual void InitDefaults(){
        this.Rotation = 0M;
        this.Level = 1;
        this.Scale = 1M;
        this.FontSize = 0.5M;
        this.TextOffsetX = 0.5M;
        this.TextOffsetY = 0.5M;
    }

    public override void CopyFrom(PunktiBaseParams baseParam){
        base.CopyFrom(baseParam);
        PunktiCellParams f = baseParam as PunktiCellParams;
        if (f == null)
            return;
        this.FontSize = f.FontSize;
        this.TextOffsetX = f.TextOffsetX;
        this.TextOffsetY = f.TextOffsetY;
    }

    public override bool Equals(object obj)
    {
        PunktiCellParams f = obj as PunktiCellParams;
        if (f == null)
            return false;
        return base.Equals(f)
            && f.FontSize == this.FontSize
            && f.TextOffsetX == this.TextOffsetX
            && f.TextOffsetY == this.TextOffsetY;
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Solrefen/Config")]
public class PunktiBultaParam : PunktiBaseParams {
    
    public PunktiBultaParam() {
        this.Scale = 1M;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Solrefen/Config")]
public class PunktiBultaTextParam : PunktiCellParams {
    
    private int colourField;
    
    private string labelField;
    
    /// <remarks/>
    public int Colour {
        get {
            return this.colourField;
        }
        set {
            this.colourField = value;
            this.RaisePropertyChanged("Colour");
        }
    }
    
    /// <remarks/>
    public string Label {
        get {
            return this.labelField;
        }
        set {
            this.labelField = value;
            this.RaisePropertyChanged("Label");
        }
    }

    /// <summary>
    /// The name of the text style that the script makes active; empty when none is set.
    /// </summary>
    public string LabelAsString(){
        return this.Label ?? string.Empty;
    }

    public override void InitDefaults(){
        base.InitDefaults();
        this.Label = "Standard";
    }

    public override void CopyFrom(PunktiBaseParams baseParam){
        base.CopyFrom(baseParam);
        PunktiBultaTextParam f = baseParam as PunktiBultaTextParam;
        if (f == null)
            return;
        this.Colour = f.Colour;
        this.Label = f.Label;
    }

    public override bool Equals(object obj)
    {
        PunktiBultaTextParam f = obj as PunktiBultaTextParam;
        if (f == null)
            return false;
        return base.Equals(f)
            && f.Colour == this.Colour
            && f.Label == this.Label;
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
}
}

namespace Solrefen.Config
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using NLog;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://Solrefen/Config")]
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
    public partial class KonfiguracijaNivelieris : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string lastUsedFileField;

        private int? lastUsedIndexField;

        private double paaugstinajumuVKKField;

        private int maxCikliField;

        private double iteracijuKriterijsField;

        private bool raditIzdrukuField;

        private double vertikalaPrecizitateField;

        private bool kov2Field;

        private bool kov1Field;

        private double darbHField;
        
        private int decimalzimesAugstumamField;
        
        private Izvade izvadeField;
        
        private KovFaili kovrhFailiField;

        private string augstumuSistemaField;


        private string activeMapField;

        private bool mapVisibleField;



        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string lastUsedFile
        {
            get
            {
                return this.lastUsedFileField;
            }
            set
            {
                this.lastUsedFileField = value;
                this.RaisePropertyChanged("lastUsedFile");
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int? lastUsedIndex
        {
            get
            {
                return this.lastUsedIndexField;
            }
            set
            {
                this.lastUsedIndexField = value;
                this.RaisePropertyChanged("lastUsedIndex");
            }
        }


        public const double DefaultPaaugstinajumuVkk = 0.02;
        public const double DefaultVertikalaPrecizitate = 0.0001;

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
        [System.Xml.Serialization.XmlElementAttribute()]
        public double paaugstinajumuVKK
        {
            get
            {
                return this.paaugstinajumuVKKField;
            }
            set
            {
                this.paaugstinajumuVKKField = value;
                this.RaisePropertyChanged("paaugstinajumuVKK");
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int maxCikli
        {
            get
            {
                return this.maxCikliField;
            }
            set
            {
                this.maxCikliField = value;
                this.RaisePropertyChanged("maxCikli");
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute()]
        public double iteracijuKriterijs
        {
            get
            {
                return this.iteracijuKriterijsField;
            }
            set
            {
                this.iteracijuKriterijsField = value;
                this.RaisePropertyChanged("iteracijuKriterijs");
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool raditIzdruku
        {
            get
            {
                return this.raditIzdrukuField;
            }
            set
            {
                this.raditIzdrukuField = value;
                this.RaisePropertyChanged("raditIzdruku");
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute()]
        public double vertikalaPrecizitate
        {
            get
            {
                return this.vertikalaPrecizitateField;
            }
            set
            {
                this.vertikalaPrecizitateField = value;
                this.RaisePropertyChanged("vertikalaPrecizitate");
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool kov2
        {
            get
            {
                return this.kov2Field;
            }
            set
            {
                this.kov2Field = value;
                this.RaisePropertyChanged("kov2");
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool kov1
        {
            get
            {
                return this.kov1Field;
            }
            set
            {
                this.kov1Field = value;
                this.RaisePropertyChanged("kov1");
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double darbH
        {
            get
            {
                return this.darbHField;
            }
            set
            {
                this.darbHField = value;
                this.RaisePropertyChanged("darbH");
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int decimalzimesAugstumam
        {
            get
            {
                return this.decimalzimesAugstumamField;
            }
            set
            {
                this.decimalzimesAugstumamField = value;
                this.RaisePropertyChanged("decimalzimesAugstumam");
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Izvade izvade
        {
            get
            {
                return this.izvadeField;
            }
            set
            {
                this.izvadeField = value;
                this.RaisePropertyChanged("izvade");
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KovFaili kovrhFaili
        {
            get
            {
                return this.kovrhFailiField;
            }
            set
            {
                this.kovrhFailiField = value;
                this.RaisePropertyChanged("kovrhFaili");
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.ComponentModel.DefaultValueAttribute("B")]
        public string augstumuSistema
        {
            get
            {
                return this.augstumuSistemaField;
            }
            set
            {
                this.augstumuSistemaField = value;
                this.RaisePropertyChanged("augstumuSistema");
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.ComponentModel.DefaultValueAttribute("LGIAV5")]
        public string activeMap
        {
            get
            {
                return this.activeMapField;
            }
            set
            {
                this.activeMapField = value;
                this.RaisePropertyChanged("activeMap");
            }
        }


        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool MapVisible
        {
            get
            {
                return this.mapVisibleField;
            }
            set
            {
                this.mapVisibleField = value;
                this.RaisePropertyChanged("MapVisible");
            }
        }


        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        public KonfiguracijaNivelieris() {

            this.lastUsedIndexField = 0;
            
            this.paaugstinajumuVKKField = DefaultPaaugstinajumuVkk;
            
            this.maxCikliField = 20;
            
            this.iteracijuKriterijsField = 0.001D;
            
            this.raditIzdrukuField = true;
            
            this.vertikalaPrecizitateField = DefaultVertikalaPrecizitate;
            
            this.kov2Field = true;
            
            this.kov1Field = false;
            
            this.darbHField = 0D;

            this.decimalzimesAugstumamField = 2;
            this.augstumuSistemaField = "B";
            this.activeMapField = "LGIAV5";
            this.mapVisibleField = false;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public bool IsLastUsedFileValid
        {
            get
            {
                try
                {
                    return !String.IsNullOrWhiteSpace(lastUsedFile);
                }
                catch (Exception exception)
                {
                    Logeris.Warn(exception, "Negaidīta kļūda nosakot pēdējo lietoto failu");
                    return false;
                }
            }
        }

        public string LastUsedDir
        {
            get
            {
                if (!IsLastUsedFileValid)
                    return null;
                return System.IO.Path.GetDirectoryName(lastUsedFile);
            }
        }

        [NonSerialized]
        public bool IsDirty;

        [NonSerialized]
        private Logger _logeris;
        private Logger Logeris
        {
            get { return _logeris ?? (_logeris = LogManager.GetCurrentClassLogger()); }
        }


        public void CreateMissingStructures()
        {
            if (kovrhFaili == null) kovrhFaili = new KovFaili();
            if (izvade == null) izvade = new Izvade();
        }

        public void FillFrom(KonfiguracijaNivelieris k)
        {
            this.lastUsedIndex = k.lastUsedIndex;
            this.vertikalaPrecizitate = k.vertikalaPrecizitate;
            this.paaugstinajumuVKK = k.paaugstinajumuVKK;

            this.iteracijuKriterijs = k.iteracijuKriterijs;
            this.maxCikli = k.maxCikli;
            this.decimalzimesAugstumam = k.decimalzimesAugstumam;
            this.raditIzdruku = k.raditIzdruku;
            this.darbH = k.darbH;
            this.kov1 = k.kov1;
            this.kov2 = k.kov2;
            this.augstumuSistema = k.augstumuSistema ?? "B";
            this.kovrhFaili.FillFrom(k.kovrhFaili);
            this.izvade.FillFrom(k.izvade);
        }

        public override bool Equals(object obj)
        {
            var item = obj as KonfiguracijaNivelieris;

            if (item == null)
            {
                return false;
            }

            return item.darbH == this.darbH
                    && item.decimalzimesAugstumam == this.decimalzimesAugstumam
                    && item.iteracijuKriterijs == this.iteracijuKriterijs
                    && item.maxCikli == this.maxCikli
                    && item.paaugstinajumuVKK == this.paaugstinajumuVKK
                    && item.raditIzdruku == this.raditIzdruku
                    && item.vertikalaPrecizitate == this.vertikalaPrecizitate
                    && item.lastUsedIndex == this.lastUsedIndex
                    && item.kov1 == this.kov1
                    && item.kov2 == this.kov2
                    && item.augstumuSistema == this.augstumuSistema
                    && (!this.kov1 || this.kovrhFaili.Equals(item.kovrhFaili))
                    && (!this.kov2 || this.izvade.Equals(item.izvade))
                ;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


    }
    
    
}

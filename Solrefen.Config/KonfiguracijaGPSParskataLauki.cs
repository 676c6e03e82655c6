namespace Solrefen.Config
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://Solrefen/Config")]
    [System.Reflection.ObfuscationAttribute(Exclude=true)]
    /// <remarks/>
    public partial class KonfiguracijaGPSParskataLauki : object, System.ComponentModel.INotifyPropertyChanged {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private bool xNorthingField;
        private bool yEastingField;
        private bool hNrField;
        private bool kodsField;
        private bool xvKvkField;
        private bool yvKvkField;
        private bool hNrvKvkField;
        
        private bool hElField;
        
        private bool hElVKvKField;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        public bool xNorthing {
            get {
                return this.xNorthingField;
            }
            set {
                this.xNorthingField = value;
                this.RaisePropertyChanged("xNorthing");
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        public bool yEasting {
            get {
                return this.yEastingField;
            }
            set {
                this.yEastingField = value;
                this.RaisePropertyChanged("yEasting");
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        public bool hNr {
            get {
                return this.hNrField;
            }
            set {
                this.hNrField = value;
                this.RaisePropertyChanged("hNr");
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        public bool kods {
            get {
                return this.kodsField;
            }
            set {
                this.kodsField = value;
                this.RaisePropertyChanged("kods");
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        public bool xvKvk
        {
            get
            {
                return this.xvKvkField;
            }
            set
            {
                this.xvKvkField = value;
                this.RaisePropertyChanged("xvKvk");
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        public bool yvKvk
        {
            get
            {
                return this.yvKvkField;
            }
            set
            {
                this.yvKvkField = value;
                this.RaisePropertyChanged("yvKvk");
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
        public bool hNrvKvk
        {
            get
            {
                return this.hNrvKvkField;
            }
            set
            {
                this.hNrvKvkField = value;
                this.RaisePropertyChanged("hNrvKvk");
            }
        }
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
        [System.Xml.Serialization.XmlElement()]
        public bool hEl
        {
            get
            {
                return this.hElField;
            }
            set
            {
                this.hElField = value;
                this.RaisePropertyChanged("hEl");
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
        [System.Xml.Serialization.XmlElement()]
        public bool hElVKvK
        {
            get
            {
                return this.hElVKvKField;
            }
            set
            {
                this.hElVKvKField = value;
                this.RaisePropertyChanged("hElVKvK");
            }
        }
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
        public KonfiguracijaGPSParskataLauki() {
            this.xNorthingField = false;
            this.yEastingField = false;
            this.hNrField = false;
            this.kodsField = false;
            this.xvKvkField = false;
            this.yvKvkField = false;
            this.hNrvKvkField = false;
            this.hElField = false;
            this.hElVKvKField = false;
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public void FillFrom(KonfiguracijaGPSParskataLauki k)
        {
            xNorthing = k.xNorthing;
            yEasting = k.yEasting;
            hNr = k.hNr;
            kods = k.kods;
            xvKvk = k.xvKvk;
            yvKvk = k.yvKvk;
            hNrvKvk = k.hNrvKvk;
            hEl = k.hEl;
            hElVKvK = k.hElVKvK;
        }
        public override bool Equals(object obj)
        {
            var o = obj as KonfiguracijaGPSParskataLauki;
            if (o != null)
            {
                return xNorthing == o.xNorthing && yEasting == o.yEasting && hNr == o.hNr && kods == o.kods && xvKvk == o.xvKvk && yvKvk == o.yvKvk && hNrvKvk == o.hNrvKvk && hEl == o.hEl && hElVKvK == o.hElVKvK;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return xNorthing.GetHashCode() / 8 + yEasting.GetHashCode() / 8 + hNr.GetHashCode() / 8 +
                   kods.GetHashCode() / 8 + xvKvk.GetHashCode() / 8 + yvKvk.GetHashCode() / 8 +
                   hNrvKvk.GetHashCode() / 8 + hEl.GetHashCode() / 8 + hElVKvK.GetHashCode() / 8;
        }
    }

}

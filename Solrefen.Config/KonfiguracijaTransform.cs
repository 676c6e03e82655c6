namespace Solrefen.Config {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://Solrefen/Config")]
    [System.Reflection.ObfuscationAttribute(Exclude=true)]
    public partial class KonfiguracijaTransform : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string xyz2blh_lastXyzField;
        
        private string xyz2blh_lastBlhField;
        
        private string xyz2blh_zimeField;
        
        private string xy2bl_lastXyzField;
        
        private string xy2bl_lastBlhField;
        
        private string xy2bl_zimeField;
        
        private bool? xy2bl_arAugstumiemField;
        
        private string xy2bl_veidsField;
        
        private string xy2bl_geoidsField;
        public const string Xy2BlDefVeids = "TM";
        /// <remarks/>

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string xyz2blh_lastXyz
        {
            get {
                return this.xyz2blh_lastXyzField;
            }
            set {
                this.xyz2blh_lastXyzField = value;
                this.RaisePropertyChanged("xyz2blh_lastXyz");
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string xyz2blh_lastBlh {
            get {
                return this.xyz2blh_lastBlhField;
            }
            set {
                this.xyz2blh_lastBlhField = value;
                this.RaisePropertyChanged("xyz2blh_lastBlh");
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ComponentModel.DefaultValueAttribute("%")]
        public string xyz2blh_zime {
            get {
                return this.xyz2blh_zimeField;
            }
            set {
                this.xyz2blh_zimeField = value;
                this.RaisePropertyChanged("xyz2blh_zime");
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string xy2bl_lastXyz {
            get {
                return this.xy2bl_lastXyzField;
            }
            set {
                this.xy2bl_lastXyzField = value;
                this.RaisePropertyChanged("xy2bl_lastXyz");
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string xy2bl_lastBlh {
            get {
                return this.xy2bl_lastBlhField;
            }
            set {
                this.xy2bl_lastBlhField = value;
                this.RaisePropertyChanged("xy2bl_lastBlh");
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ComponentModel.DefaultValueAttribute("%")]
        public string xy2bl_zime {
            get {
                return this.xy2bl_zimeField;
            }
            set {
                this.xy2bl_zimeField = value;
                this.RaisePropertyChanged("xy2bl_zime");
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool? xy2bl_arAugstumiem {
            get {
                return this.xy2bl_arAugstumiemField;
            }
            set {
                this.xy2bl_arAugstumiemField = value;
                this.RaisePropertyChanged("xy2bl_arAugstumiem");
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ComponentModel.DefaultValueAttribute(Xy2BlDefVeids)]
        public string xy2bl_veids {
            get {
                return this.xy2bl_veidsField;
            }
            set {
                this.xy2bl_veidsField = value;
                this.RaisePropertyChanged("xy2bl_veids");
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ComponentModel.DefaultValueAttribute("TOPO")]
        public string xy2bl_geoids {
            get {
                return this.xy2bl_geoidsField;
            }
            set {
                this.xy2bl_geoidsField = value;
                this.RaisePropertyChanged("xy2bl_geoids");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        public KonfiguracijaTransform() {
            this.xyz2blh_zimeField = "%";
            this.xy2bl_zimeField = "%";
            this.xy2bl_arAugstumiemField = false;
            this.xy2bl_veidsField = Xy2BlDefVeids;
            this.xy2bl_geoidsField = "TOPO";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public void FillFrom(KonfiguracijaTransform k)
        {
            this.xyz2blh_lastXyz = k.xyz2blh_lastXyz;
            this.xyz2blh_lastBlh = k.xyz2blh_lastBlh;
            this.xyz2blh_zime = k.xyz2blh_zime;
            this.xy2bl_lastXyz = k.xy2bl_lastXyz;
            this.xy2bl_lastBlh = k.xy2bl_lastBlh;
            this.xy2bl_zime = k.xy2bl_zime;
            this.xy2bl_arAugstumiem = k.xy2bl_arAugstumiem;
            this.xy2bl_veids = k.xy2bl_veids;
            this.xy2bl_geoids = k.xy2bl_geoids;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is KonfiguracijaTransform))
            {
                return false;
            }

            var p = (KonfiguracijaTransform)obj;
            return this.xyz2blh_lastBlh == p.xyz2blh_lastBlh && 
                this.xyz2blh_lastXyz == p.xyz2blh_lastXyz && 
                this.xyz2blh_zime == p.xyz2blh_zime && 
                this.xy2bl_lastBlh == p.xy2bl_lastBlh && 
                this.xy2bl_lastXyz == p.xy2bl_lastXyz && 
                this.xy2bl_zime == p.xy2bl_zime && 
                this.xy2bl_arAugstumiem == p.xy2bl_arAugstumiem &&
                this.xy2bl_veids == p.xy2bl_veids &&
                this.xy2bl_geoids == p.xy2bl_geoids;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format("xyz2blh_lastBlh: {0},\nxyz2blh_lastXyz: {1},\nxyz2blh_zime: {2},\nxy2bl_lastXyz: {3},\nxy2bl_lastBlh: {4},\nxy2bl_zime: {5},\nxy2bl_arAugstumiem: {6},\nxy2bl_veids: {7}\n", 
                new object[]{this.xyz2blh_lastBlh, this.xyz2blh_lastXyz, this.xyz2blh_zime, this.xy2bl_lastXyz, 
                    this.xy2bl_lastBlh, this.xy2bl_zime, this.xy2bl_arAugstumiem, this.xy2bl_veids});
        }
    }
}

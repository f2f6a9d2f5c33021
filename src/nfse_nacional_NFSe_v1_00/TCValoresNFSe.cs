namespace nfse_nacional_NFSe_v1_00 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCValoresNFSe {
        
        private string vCalcDRField;
        
        private string tpBMField;
        
        private string vCalcBMField;
        
        private string vBCField;
        
        private string pAliqAplicField;
        
        private string vISSQNField;
        
        private string vTotalRetField;
        
        private string vLiqField;
        
        private string xOutInfField;
        
        public string vCalcDR {
            get {
                return this.vCalcDRField;
            }
            set {
                this.vCalcDRField = value;
            }
        }
        
        public string tpBM {
            get {
                return this.tpBMField;
            }
            set {
                this.tpBMField = value;
            }
        }
        
        public string vCalcBM {
            get {
                return this.vCalcBMField;
            }
            set {
                this.vCalcBMField = value;
            }
        }
        
        public string vBC {
            get {
                return this.vBCField;
            }
            set {
                this.vBCField = value;
            }
        }
        
        public string pAliqAplic {
            get {
                return this.pAliqAplicField;
            }
            set {
                this.pAliqAplicField = value;
            }
        }
        
        public string vISSQN {
            get {
                return this.vISSQNField;
            }
            set {
                this.vISSQNField = value;
            }
        }
        
        public string vTotalRet {
            get {
                return this.vTotalRetField;
            }
            set {
                this.vTotalRetField = value;
            }
        }
        
        public string vLiq {
            get {
                return this.vLiqField;
            }
            set {
                this.vLiqField = value;
            }
        }
        
        public string xOutInf {
            get {
                return this.xOutInfField;
            }
            set {
                this.xOutInfField = value;
            }
        }
    }
}

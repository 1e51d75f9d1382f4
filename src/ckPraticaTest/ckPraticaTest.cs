namespace ManagePratica.ckPraticaTest {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValidaTelemacoInput {
        
        private string appChiamanteField;
        
        private string validationModeField;
        
        private string tipoInputField;
        
        private string tipoOutputField;
        
        private byte[] inputDHField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string appChiamante {
            get {
                return this.appChiamanteField;
            }
            set {
                this.appChiamanteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string validationMode {
            get {
                return this.validationModeField;
            }
            set {
                this.validationModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string tipoInput {
            get {
                return this.tipoInputField;
            }
            set {
                this.tipoInputField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string tipoOutput {
            get {
                return this.tipoOutputField;
            }
            set {
                this.tipoOutputField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=4)]
        public byte[] inputDH {
            get {
                return this.inputDHField;
            }
            set {
                this.inputDHField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StarcheckTelemacoOutput {
        
        private string resultField;
        
        private byte[] reportFileField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] reportFile {
            get {
                return this.reportFileField;
            }
            set {
                this.reportFileField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="validaTelemaco", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class validaTelemaco {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public ValidaTelemacoInput validaTelemacoInput;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="validaTelemacoResponse", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class validaTelemacoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public StarcheckTelemacoOutput validaTelemacoOutput;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ckPraticaTest.StarcheckTelemacoWS")]
    public interface StarcheckTelemacoWS {
        
        [System.ServiceModel.OperationContractAttribute(Action="validaTelemaco", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        validaTelemacoResponse validaTelemaco(validaTelemaco request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class StarcheckTelemacoWSClient : System.ServiceModel.ClientBase<StarcheckTelemacoWS>, StarcheckTelemacoWS {
        
        public StarcheckTelemacoWSClient() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        validaTelemacoResponse StarcheckTelemacoWS.validaTelemaco(validaTelemaco request) {
            return base.Channel.validaTelemaco(request);
        }
        
        public StarcheckTelemacoOutput validaTelemaco(ValidaTelemacoInput validaTelemacoInput) {
            validaTelemaco inValue = new validaTelemaco();
            inValue.validaTelemacoInput = validaTelemacoInput;
            validaTelemacoResponse retVal = ((StarcheckTelemacoWS)(this)).validaTelemaco(inValue);
            return retVal.validaTelemacoOutput;
        }
    }
}

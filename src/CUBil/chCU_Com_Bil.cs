namespace ManagePratica.CUBil {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webtelemaco.infocamere.it/wscu/service/")]
    public class PraticaRequestType {
        
        private string praticaSha1SignField;
        
        private byte[] presentazioneField;
        
        private byte[] praticaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string praticaSha1Sign {
            get {
                return this.praticaSha1SignField;
            }
            set {
                this.praticaSha1SignField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] presentazione {
            get {
                return this.presentazioneField;
            }
            set {
                this.presentazioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=2)]
        public byte[] pratica {
            get {
                return this.praticaField;
            }
            set {
                this.praticaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webtelemaco.infocamere.it/wscu/service/")]
    public class UserPwdType {
        
        private string userField;
        
        private string pwdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string pwd {
            get {
                return this.pwdField;
            }
            set {
                this.pwdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webtelemaco.infocamere.it/wscu/service/")]
    public class CookieType {
        
        private object itemField;
        
        private ItemChoiceType itemElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cookieUserPwd", typeof(UserPwdType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("cookieSSL3", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("cookieToken", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webtelemaco.infocamere.it/wscu/service/")]
    public class PraticaResponseType {
        
        private byte[] esitoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] esito {
            get {
                return this.esitoField;
            }
            set {
                this.esitoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class inputInviaPratica {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webtelemaco.infocamere.it/wscu/service/")]
        public CookieType Cookie;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webtelemaco.infocamere.it/wscu/service/", Order=0)]
        public PraticaRequestType PraticaRequest;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class outputInviaPratica {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webtelemaco.infocamere.it/wscu/service/", Order=0)]
        public string PraticaID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class inputControllaPratica {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webtelemaco.infocamere.it/wscu/service/")]
        public CookieType Cookie;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webtelemaco.infocamere.it/wscu/service/", Order=0)]
        public PraticaRequestType ControllaPraticaRequest;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class outputControllaPratica {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webtelemaco.infocamere.it/wscu/service/", Order=0)]
        public string PraticaID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class inputGetEsito {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webtelemaco.infocamere.it/wscu/service/")]
        public CookieType Cookie;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webtelemaco.infocamere.it/wscu/service/", Order=0)]
        public string PraticaID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class outputGetEsito {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webtelemaco.infocamere.it/wscu/service/", Order=0)]
        public PraticaResponseType PraticaResponse;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webtelemaco.infocamere.it/wscu/service/", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        cookieUserPwd,
        
        /// <remarks/>
        cookieSSL3,
        
        /// <remarks/>
        cookieToken,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://webtelemaco.infocamere.it/wscu/service/", ConfigurationName="CUBil.ComunicazionePraticheRIPortType")]
    public interface ComunicazionePraticheRIPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="controllaPratica", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        outputControllaPratica controllaPratica(inputControllaPratica request);
        
        [System.ServiceModel.OperationContractAttribute(Action="inviaPratica", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        outputInviaPratica inviaPratica(inputInviaPratica request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getEsito", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        outputGetEsito getEsito(inputGetEsito request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ComunicazionePraticheRIPortTypeClient : System.ServiceModel.ClientBase<ComunicazionePraticheRIPortType>, ComunicazionePraticheRIPortType {
        
        public ComunicazionePraticheRIPortTypeClient() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        outputControllaPratica ComunicazionePraticheRIPortType.controllaPratica(inputControllaPratica request) {
            return base.Channel.controllaPratica(request);
        }
        
        public string controllaPratica(CookieType Cookie, PraticaRequestType ControllaPraticaRequest) {
            inputControllaPratica inValue = new inputControllaPratica();
            inValue.Cookie = Cookie;
            inValue.ControllaPraticaRequest = ControllaPraticaRequest;
            outputControllaPratica retVal = ((ComunicazionePraticheRIPortType)(this)).controllaPratica(inValue);
            return retVal.PraticaID;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        outputInviaPratica ComunicazionePraticheRIPortType.inviaPratica(inputInviaPratica request) {
            return base.Channel.inviaPratica(request);
        }
        
        public string inviaPratica(CookieType Cookie, PraticaRequestType PraticaRequest) {
            inputInviaPratica inValue = new inputInviaPratica();
            inValue.Cookie = Cookie;
            inValue.PraticaRequest = PraticaRequest;
            outputInviaPratica retVal = ((ComunicazionePraticheRIPortType)(this)).inviaPratica(inValue);
            return retVal.PraticaID;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        outputGetEsito ComunicazionePraticheRIPortType.getEsito(inputGetEsito request) {
            return base.Channel.getEsito(request);
        }
        
        public PraticaResponseType getEsito(CookieType Cookie, string PraticaID) {
            inputGetEsito inValue = new inputGetEsito();
            inValue.Cookie = Cookie;
            inValue.PraticaID = PraticaID;
            outputGetEsito retVal = ((ComunicazionePraticheRIPortType)(this)).getEsito(inValue);
            return retVal.PraticaResponse;
        }
    }
}

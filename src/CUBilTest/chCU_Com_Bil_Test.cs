namespace ManagePratica.CUBilTest {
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
    public class PraticaRequestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string praticaSha1SignField;
        
        private byte[] presentazioneField;
        
        private byte[] praticaField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string praticaSha1Sign {
            get {
                return this.praticaSha1SignField;
            }
            set {
                this.praticaSha1SignField = value;
                this.RaisePropertyChanged("praticaSha1Sign");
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
                this.RaisePropertyChanged("presentazione");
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
                this.RaisePropertyChanged("pratica");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler3, handler2);
                }
                    while ((object)(handler) != (object)(handler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler3, handler2);
                }
                    while ((object)(handler) != (object)(handler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webtelemaco.infocamere.it/wscu/service/")]
    public class UserPwdType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string userField;
        
        private string pwdField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("user");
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
                this.RaisePropertyChanged("pwd");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler3, handler2);
                }
                    while ((object)(handler) != (object)(handler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler3, handler2);
                }
                    while ((object)(handler) != (object)(handler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webtelemaco.infocamere.it/wscu/service/")]
    public class CookieType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        private ItemChoiceType itemElementNameField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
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
                this.RaisePropertyChanged("Item");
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
                this.RaisePropertyChanged("ItemElementName");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler3, handler2);
                }
                    while ((object)(handler) != (object)(handler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler3, handler2);
                }
                    while ((object)(handler) != (object)(handler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webtelemaco.infocamere.it/wscu/service/")]
    public class PraticaResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private byte[] esitoField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] esito {
            get {
                return this.esitoField;
            }
            set {
                this.esitoField = value;
                this.RaisePropertyChanged("esito");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler3, handler2);
                }
                    while ((object)(handler) != (object)(handler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler3, handler2);
                }
                    while ((object)(handler) != (object)(handler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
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
        
        public inputInviaPratica() {
        }
        
        public inputInviaPratica(CookieType Cookie, PraticaRequestType PraticaRequest) {
            this.Cookie = Cookie;
            this.PraticaRequest = PraticaRequest;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class outputInviaPratica {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webtelemaco.infocamere.it/wscu/service/", Order=0)]
        public string PraticaID;
        
        public outputInviaPratica() {
        }
        
        public outputInviaPratica(string PraticaID) {
            this.PraticaID = PraticaID;
        }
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
        
        public inputControllaPratica() {
        }
        
        public inputControllaPratica(CookieType Cookie, PraticaRequestType ControllaPraticaRequest) {
            this.Cookie = Cookie;
            this.ControllaPraticaRequest = ControllaPraticaRequest;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class outputControllaPratica {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webtelemaco.infocamere.it/wscu/service/", Order=0)]
        public string PraticaID;
        
        public outputControllaPratica() {
        }
        
        public outputControllaPratica(string PraticaID) {
            this.PraticaID = PraticaID;
        }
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
        
        public inputGetEsito() {
        }
        
        public inputGetEsito(CookieType Cookie, string PraticaID) {
            this.Cookie = Cookie;
            this.PraticaID = PraticaID;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class outputGetEsito {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webtelemaco.infocamere.it/wscu/service/", Order=0)]
        public PraticaResponseType PraticaResponse;
        
        public outputGetEsito() {
        }
        
        public outputGetEsito(PraticaResponseType PraticaResponse) {
            this.PraticaResponse = PraticaResponse;
        }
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
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://webtelemaco.infocamere.it/wscu/service/", ConfigurationName="CUBilTest.ComunicazionePraticheRIPortType")]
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

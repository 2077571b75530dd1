namespace Syvario.Generated.WebService
{
    #pragma warning disable // Disable all warnings
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/", ConfigurationName="Syvario.Generated.WebService.SyvarioWebService")]
    public interface SyvarioWebService {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Result performOperation(Operation operation);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SyvarioWebServiceClient : System.ServiceModel.ClientBase<SyvarioWebService>, SyvarioWebService {
        
        public SyvarioWebServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Result performOperation(Operation operation) {
            return base.Channel.performOperation(operation);
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MailTemplateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VerifiedOperation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QuickConnectionStatesRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfirmQuickConnectionRequest))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/")]
    public class Operation : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QuickConnectionStatesRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfirmQuickConnectionRequest))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/")]
    public class VerifiedOperation : Operation {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/")]
    public class TemplateReplacementSetDTO : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecipientQuickStateResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PasswordPolicyResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TermsOfUseResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CheckVerificationResult))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/")]
    public class Result : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/")]
    public class CheckVerificationResult : Result {
        
        private bool senderVerificationField;
        
        private bool verifiedField;
        
        private bool userVerifiedField;
        
        private bool quickEnabledField;
        
        private bool recoveryRequiredField;
        
        private ClientDTO[] quickEnabledClientsField;
        
        private CheckVerificationResultEntry[] adminContactDetailsField;
        
        private int recoveryCodeLengthField;
        
        private bool clientVerificationAllowedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public bool senderVerification {
            get {
                return this.senderVerificationField;
            }
            set {
                this.senderVerificationField = value;
                this.RaisePropertyChanged("senderVerification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public bool verified {
            get {
                return this.verifiedField;
            }
            set {
                this.verifiedField = value;
                this.RaisePropertyChanged("verified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public bool userVerified {
            get {
                return this.userVerifiedField;
            }
            set {
                this.userVerifiedField = value;
                this.RaisePropertyChanged("userVerified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public bool quickEnabled {
            get {
                return this.quickEnabledField;
            }
            set {
                this.quickEnabledField = value;
                this.RaisePropertyChanged("quickEnabled");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public bool recoveryRequired {
            get {
                return this.recoveryRequiredField;
            }
            set {
                this.recoveryRequiredField = value;
                this.RaisePropertyChanged("recoveryRequired");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("quickEnabledClients", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public ClientDTO[] quickEnabledClients {
            get {
                return this.quickEnabledClientsField;
            }
            set {
                this.quickEnabledClientsField = value;
                this.RaisePropertyChanged("quickEnabledClients");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("adminContactDetails", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public CheckVerificationResultEntry[] adminContactDetails {
            get {
                return this.adminContactDetailsField;
            }
            set {
                this.adminContactDetailsField = value;
                this.RaisePropertyChanged("adminContactDetails");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public int recoveryCodeLength {
            get {
                return this.recoveryCodeLengthField;
            }
            set {
                this.recoveryCodeLengthField = value;
                this.RaisePropertyChanged("recoveryCodeLength");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public bool clientVerificationAllowed {
            get {
                return this.clientVerificationAllowedField;
            }
            set {
                this.clientVerificationAllowedField = value;
                this.RaisePropertyChanged("clientVerificationAllowed");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/")]
    public class ClientDTO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string clientIDField;
        
        private string clientNameField;
        
        private string clientVersionField;
        
        private string platformField;
        
        private string lastIPField;
        
        private System.DateTime lastUseField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string clientID {
            get {
                return this.clientIDField;
            }
            set {
                this.clientIDField = value;
                this.RaisePropertyChanged("clientID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string clientName {
            get {
                return this.clientNameField;
            }
            set {
                this.clientNameField = value;
                this.RaisePropertyChanged("clientName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string clientVersion {
            get {
                return this.clientVersionField;
            }
            set {
                this.clientVersionField = value;
                this.RaisePropertyChanged("clientVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string platform {
            get {
                return this.platformField;
            }
            set {
                this.platformField = value;
                this.RaisePropertyChanged("platform");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string lastIP {
            get {
                return this.lastIPField;
            }
            set {
                this.lastIPField = value;
                this.RaisePropertyChanged("lastIP");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public System.DateTime lastUse {
            get {
                return this.lastUseField;
            }
            set {
                this.lastUseField = value;
                this.RaisePropertyChanged("lastUse");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/")]
    public class CheckVerificationResultEntry : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string keyField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
                this.RaisePropertyChanged("key");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/")]
    public class TermsOfUseResult : Result {
        
        private TermsOfUseResultEntry[] termsField;
        
        private System.DateTime changedField;
        
        [System.Xml.Serialization.XmlElementAttribute("terms", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public TermsOfUseResultEntry[] terms {
            get {
                return this.termsField;
            }
            set {
                this.termsField = value;
                this.RaisePropertyChanged("terms");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public System.DateTime changed {
            get {
                return this.changedField;
            }
            set {
                this.changedField = value;
                this.RaisePropertyChanged("changed");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/")]
    public class TermsOfUseResultEntry : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string keyField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
                this.RaisePropertyChanged("key");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/")]
    public class PasswordPolicyResult : Result {
        
        private double securityField;
        
        private PasswordPolicyResultDTO resultDTOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public double security {
            get {
                return this.securityField;
            }
            set {
                this.securityField = value;
                this.RaisePropertyChanged("security");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public PasswordPolicyResultDTO resultDTO {
            get {
                return this.resultDTOField;
            }
            set {
                this.resultDTOField = value;
                this.RaisePropertyChanged("resultDTO");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/")]
    public class PasswordPolicyResultDTO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool tooShortField;
        
        private bool tooLongField;
        
        private bool insufficientCharacteristicsField;
        
        private bool insufficientDigitsField;
        
        private bool insufficientAlphabeticalField;
        
        private bool insufficientSpecialField;
        
        private bool insufficientUpperField;
        
        private bool insufficientLowerField;
        
        private bool illegalWhitespaceField;
        
        private bool illegalWordField;
        
        private bool illegalSequenceField;
        
        private bool illegalrepetitionField;
        
        private bool illegalCharacterField;
        
        private string blacklistedCharactersField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public bool tooShort {
            get {
                return this.tooShortField;
            }
            set {
                this.tooShortField = value;
                this.RaisePropertyChanged("tooShort");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public bool tooLong {
            get {
                return this.tooLongField;
            }
            set {
                this.tooLongField = value;
                this.RaisePropertyChanged("tooLong");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public bool insufficientCharacteristics {
            get {
                return this.insufficientCharacteristicsField;
            }
            set {
                this.insufficientCharacteristicsField = value;
                this.RaisePropertyChanged("insufficientCharacteristics");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public bool insufficientDigits {
            get {
                return this.insufficientDigitsField;
            }
            set {
                this.insufficientDigitsField = value;
                this.RaisePropertyChanged("insufficientDigits");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public bool insufficientAlphabetical {
            get {
                return this.insufficientAlphabeticalField;
            }
            set {
                this.insufficientAlphabeticalField = value;
                this.RaisePropertyChanged("insufficientAlphabetical");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public bool insufficientSpecial {
            get {
                return this.insufficientSpecialField;
            }
            set {
                this.insufficientSpecialField = value;
                this.RaisePropertyChanged("insufficientSpecial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public bool insufficientUpper {
            get {
                return this.insufficientUpperField;
            }
            set {
                this.insufficientUpperField = value;
                this.RaisePropertyChanged("insufficientUpper");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public bool insufficientLower {
            get {
                return this.insufficientLowerField;
            }
            set {
                this.insufficientLowerField = value;
                this.RaisePropertyChanged("insufficientLower");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public bool illegalWhitespace {
            get {
                return this.illegalWhitespaceField;
            }
            set {
                this.illegalWhitespaceField = value;
                this.RaisePropertyChanged("illegalWhitespace");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public bool illegalWord {
            get {
                return this.illegalWordField;
            }
            set {
                this.illegalWordField = value;
                this.RaisePropertyChanged("illegalWord");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public bool illegalSequence {
            get {
                return this.illegalSequenceField;
            }
            set {
                this.illegalSequenceField = value;
                this.RaisePropertyChanged("illegalSequence");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public bool illegalrepetition {
            get {
                return this.illegalrepetitionField;
            }
            set {
                this.illegalrepetitionField = value;
                this.RaisePropertyChanged("illegalrepetition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public bool illegalCharacter {
            get {
                return this.illegalCharacterField;
            }
            set {
                this.illegalCharacterField = value;
                this.RaisePropertyChanged("illegalCharacter");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string blacklistedCharacters {
            get {
                return this.blacklistedCharactersField;
            }
            set {
                this.blacklistedCharactersField = value;
                this.RaisePropertyChanged("blacklistedCharacters");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/")]
    public class RecipientQuickStateResult : Result {
        
        private bool quickEnabledField;
        
        private bool quickInvitedField;
        
        private bool quickInvitationAcceptedField;
        
        private QuickConnectionStateDTO quickConnectionStateField;
        
        private bool quickConnectionMatchingField;
        
        private bool passwordAccessPossibleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public bool quickEnabled {
            get {
                return this.quickEnabledField;
            }
            set {
                this.quickEnabledField = value;
                this.RaisePropertyChanged("quickEnabled");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public bool quickInvited {
            get {
                return this.quickInvitedField;
            }
            set {
                this.quickInvitedField = value;
                this.RaisePropertyChanged("quickInvited");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public bool quickInvitationAccepted {
            get {
                return this.quickInvitationAcceptedField;
            }
            set {
                this.quickInvitationAcceptedField = value;
                this.RaisePropertyChanged("quickInvitationAccepted");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public QuickConnectionStateDTO quickConnectionState {
            get {
                return this.quickConnectionStateField;
            }
            set {
                this.quickConnectionStateField = value;
                this.RaisePropertyChanged("quickConnectionState");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public bool quickConnectionMatching {
            get {
                return this.quickConnectionMatchingField;
            }
            set {
                this.quickConnectionMatchingField = value;
                this.RaisePropertyChanged("quickConnectionMatching");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public bool passwordAccessPossible {
            get {
                return this.passwordAccessPossibleField;
            }
            set {
                this.passwordAccessPossibleField = value;
                this.RaisePropertyChanged("passwordAccessPossible");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/")]
    public enum QuickConnectionStateDTO {
        
        Established,
        
        PendingForRequestingUser,
        
        PendingForTargetUser,
        
        None
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/")]
    public enum QuickModeDTO {
        
        Enabled,
        
        EnabledIfEstablished,
        
        Disabled
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/")]
    public enum passwordMode {
        
        generated,
        
        manual,
        
        none
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/")]
    public class languagePackDTO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string languageField;
        
        private string languagePackVersionField;
        
        private long lastUpdateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string languagePackVersion {
            get {
                return this.languagePackVersionField;
            }
            set {
                this.languagePackVersionField = value;
                this.RaisePropertyChanged("languagePackVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public long lastUpdate {
            get {
                return this.lastUpdateField;
            }
            set {
                this.lastUpdateField = value;
                this.RaisePropertyChanged("lastUpdate");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/")]
    public class AddonOptionValueDTO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        private addonOptionValueType typeField;
        
        private addonOptionRestriction restrictionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public addonOptionValueType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public addonOptionRestriction restriction {
            get {
                return this.restrictionField;
            }
            set {
                this.restrictionField = value;
                this.RaisePropertyChanged("restriction");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/")]
    public enum addonOptionValueType {
        
        Boolean,
        
        Float,
        
        Integer,
        
        String
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/")]
    public enum addonOptionRestriction {
        
        Editable,
        
        ReadOnly,
        
        Invisible
    }
}

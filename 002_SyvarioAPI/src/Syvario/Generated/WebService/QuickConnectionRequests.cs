namespace Syvario.Generated.WebService
{
    #pragma warning disable // Disable all warnings
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/")]
    public class ConfirmQuickConnectionRequest : VerifiedOperation {
        
        private string recipientMetaIdField;
        
        private string passwordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string recipientMetaId {
            get {
                return this.recipientMetaIdField;
            }
            set {
                this.recipientMetaIdField = value;
                this.RaisePropertyChanged("recipientMetaId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                this.RaisePropertyChanged("password");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/")]
    public class QuickConnectionStatesRequest : VerifiedOperation {
        
        private string[] emailAddressesField;
        
        [System.Xml.Serialization.XmlElementAttribute("emailAddresses", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string[] emailAddresses {
            get {
                return this.emailAddressesField;
            }
            set {
                this.emailAddressesField = value;
                this.RaisePropertyChanged("emailAddresses");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://v2.cs3service.webservice.server.syvario.befinesolutions.com/")]
    public class MailTemplateRequest : Operation {
        
        private string mailFormatField;
        
        private string languageField;
        
        private string templateNameField;
        
        private TemplateReplacementSetDTO[] replacementSetsField;
        
        public MailTemplateRequest() {
            this.mailFormatField = "html";
            this.languageField = "en";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string mailFormat {
            get {
                return this.mailFormatField;
            }
            set {
                this.mailFormatField = value;
                this.RaisePropertyChanged("mailFormat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string templateName {
            get {
                return this.templateNameField;
            }
            set {
                this.templateNameField = value;
                this.RaisePropertyChanged("templateName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("replacementSets", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public TemplateReplacementSetDTO[] replacementSets {
            get {
                return this.replacementSetsField;
            }
            set {
                this.replacementSetsField = value;
                this.RaisePropertyChanged("replacementSets");
            }
        }
    }
}

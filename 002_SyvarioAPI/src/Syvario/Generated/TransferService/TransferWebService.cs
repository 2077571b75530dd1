namespace Syvario.Generated.TransferService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://transferservice.webservice.server.syvario.befinesolutions.com/", ConfigurationName="Syvario.Generated.TransferService.TransferWebService")]
    public interface TransferWebService {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        fileCompleteResponse fileComplete(fileCompleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        appendChunkResponse appendChunk(appendChunkRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://transferservice.webservice.server.syvario.befinesolutions.com/")]
    public class CSDataHandler {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="fileComplete", WrapperNamespace="http://transferservice.webservice.server.syvario.befinesolutions.com/", IsWrapped=true)]
    public class fileCompleteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://transferservice.webservice.server.syvario.befinesolutions.com/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("meta", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] meta;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="fileCompleteResponse", WrapperNamespace="http://transferservice.webservice.server.syvario.befinesolutions.com/", IsWrapped=true)]
    public class fileCompleteResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="appendChunk", WrapperNamespace="http://transferservice.webservice.server.syvario.befinesolutions.com/", IsWrapped=true)]
    public class appendChunkRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://transferservice.webservice.server.syvario.befinesolutions.com/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CSDataHandler data;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="appendChunkResponse", WrapperNamespace="http://transferservice.webservice.server.syvario.befinesolutions.com/", IsWrapped=true)]
    public class appendChunkResponse {
    }
}

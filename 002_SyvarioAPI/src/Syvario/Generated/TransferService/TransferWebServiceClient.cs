namespace Syvario.Generated.TransferService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class TransferWebServiceClient : System.ServiceModel.ClientBase<TransferWebService>, TransferWebService {

        public TransferWebServiceClient() {
        }

        public TransferWebServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public TransferWebServiceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public TransferWebServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public TransferWebServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fileCompleteResponse TransferWebService.fileComplete(fileCompleteRequest request) {
            return base.Channel.fileComplete(request);
        }
        
        public void fileComplete(string[] meta) {
            fileCompleteRequest inValue = new fileCompleteRequest();
            inValue.meta = meta;
            fileCompleteResponse retVal = ((TransferWebService)(this)).fileComplete(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        appendChunkResponse TransferWebService.appendChunk(appendChunkRequest request) {
            return base.Channel.appendChunk(request);
        }
        
        public void appendChunk(CSDataHandler data) {
            appendChunkRequest inValue = new appendChunkRequest();
            inValue.data = data;
            appendChunkResponse retVal = ((TransferWebService)(this)).appendChunk(inValue);
        }
    }
}

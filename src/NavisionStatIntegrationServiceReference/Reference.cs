namespace GISClientStub.NavisionStatIntegrationServiceReference {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.statservice.example/NavisionStatIntegrationService/2009/05/25", ConfigurationName="NavisionStatIntegrationServiceReference.INavisionStatIntegrationService")]
    public interface INavisionStatIntegrationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.statservice.example/NavisionStatIntegrationService/2009/05/25/INavisionStatIntegrationS" +
            "ervice/InvokeNavisionStatIntegration", ReplyAction="http://www.statservice.example/NavisionStatIntegrationService/2009/05/25/INavisionStatIntegrationS" +
            "ervice/InvokeNavisionStatIntegrationResponse")]
        string InvokeNavisionStatIntegration(string companyIdentifier, string immediateExecuting, string NSRequest);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class NavisionStatIntegrationServiceClient : System.ServiceModel.ClientBase<INavisionStatIntegrationService>, INavisionStatIntegrationService {
        
        public NavisionStatIntegrationServiceClient() {
        }
        
        public NavisionStatIntegrationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public NavisionStatIntegrationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NavisionStatIntegrationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NavisionStatIntegrationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string InvokeNavisionStatIntegration(string companyIdentifier, string immediateExecuting, string NSRequest) {
            return base.Channel.InvokeNavisionStatIntegration(companyIdentifier, immediateExecuting, NSRequest);
        }
    }
}

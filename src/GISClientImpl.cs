using System.ServiceModel;
using System.ServiceModel.Description;
using GISClientStub.NavisionStatIntegrationServiceReference;

namespace GISClientStub
{
    /// <summary>
    /// Keeps the endpoint and credentials given at construction and reuses them for every request.
    /// </summary>
    class GISClientImpl : IGISClient
    {
        private string endpoint;
        private string userName;
        private string passWord;

        public GISClientImpl(string endpoint, string userName, string passWord)
        {
            this.endpoint = endpoint;
            this.userName = userName;
            this.passWord = passWord;
        }


        public string invokeNavisionStatIntegration(string companyIdentifier, string immediateExecution, string nsRequest)
        {
            EndpointAddress endpointAddress = new EndpointAddress(endpoint);

            // A new client is built per call, reading binding settings from the
            // "basicHttpEndpoint" configuration entry while the address comes from the constructor
            // argument.
            NavisionStatIntegrationServiceClient gisClient = new NavisionStatIntegrationServiceClient("basicHttpEndpoint", endpointAddress);

            // Credentials must be set before the first call, since the channel is opened on first
            // use; the client is closed after the call, or aborted when the call fails.
            var userCredentials =gisClient.ClientCredentials.UserName;
            userCredentials.UserName = userName;
            userCredentials.Password = passWord;

            try
            {
                string result = gisClient.InvokeNavisionStatIntegration(companyIdentifier, immediateExecution, nsRequest);
                gisClient.Close();
                return result;
            }
            catch
            {
                gisClient.Abort();
                throw;
            }

        }
    }
}

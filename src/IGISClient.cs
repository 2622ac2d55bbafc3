/*
 * Declares the one operation callers use to pass a request string to the integration service.
 */
namespace GISClientStub
{
    public interface IGISClient
    {
        string invokeNavisionStatIntegration(string CompanyIdentifier, string immediateExecution, string nsRequest);
    }
}

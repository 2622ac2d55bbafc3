/*
 * Returns an IGISClient that keeps the endpoint and credentials and uses them on each later
 * service call.
 */
using System.ServiceModel;
using System.ServiceModel.Description;

namespace GISClientStub
{
    public class GISClientFactory
    {

        public static IGISClient getInstance(string endpoint, string userName,string passWord){
            return new GISClientImpl(endpoint,userName,passWord);
        }
    }
}

// Stand-in for the real NavisionStatIntegrationService, which can't be had here: it answers the one
// operation that IGISClient calls with the three values it received, joined with '|'.
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace NavisionStatIntegrationService
{
    public class Program
    {
        public static readonly HttpListener Listener = new HttpListener();

        // Arguments: PREFIX USER PASSWORD
        public static void Main(string[] args)
        {
            Listener.Prefixes.Add(args[0]);
            Listener.AuthenticationSchemes = AuthenticationSchemes.Basic;
            Listener.Start();
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            XNamespace ns = "http://www.statservice.example/NavisionStatIntegrationService/2009/05/25";
            while (true)
            {
                HttpListenerContext context = Listener.GetContext();
                var identity = (HttpListenerBasicIdentity)context.User.Identity;
                if (identity.Name != args[1] || identity.Password != args[2])
                {
                    context.Response.StatusCode = 401;
                    context.Response.Close();
                    continue;
                }
                XElement call = XDocument.Load(context.Request.InputStream).Root.Element(soap + "Body").Element(ns + "InvokeNavisionStatIntegration");
                string result = call.Element(ns + "companyIdentifier").Value + "|" + call.Element(ns + "immediateExecuting").Value + "|" + call.Element(ns + "NSRequest").Value;
                var answer = new XElement(soap + "Envelope", new XElement(soap + "Body",
                    new XElement(ns + "InvokeNavisionStatIntegrationResponse", new XElement(ns + "InvokeNavisionStatIntegrationResult", result))));
                byte[] body = Encoding.UTF8.GetBytes(answer.ToString(SaveOptions.DisableFormatting));
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}

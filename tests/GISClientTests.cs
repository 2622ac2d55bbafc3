/*
 * Starts the stub service on a background thread once for the whole class and waits up to ten
 * seconds for it to listen. The tests then call it through the client factory. One test checks
 * that company, immediate flag and request come back joined by '|' in that order. The other checks
 * that a wrong password surfaces as an exception.
 */
using System;
using System.Threading;
using GISClientStub;
using Xunit;

namespace Tests
{
    public class GISClientTests
    {
        const string Endpoint = "http://localhost:8732/NavisionStatIntegrationService/";

        /// <summary>
        /// Runs once, before the first test; the background flag lets the test process end although
        /// the service loops forever.
        /// </summary>
        static GISClientTests()
        {
            new Thread(() => NavisionStatIntegrationService.Program.Main(new[] { Endpoint, "user", "secret" })) { IsBackground = true }.Start();
            SpinWait.SpinUntil(() => NavisionStatIntegrationService.Program.Listener.IsListening, 10000);
        }

        [Fact]
        public void InvokeSendsEachValueInItsPlace()
        {
            IGISClient client = GISClientFactory.getInstance(Endpoint, "user", "secret");
            // The request keeps its markup in the echo, so the client must send it as text inside
            // the request element: child elements would give an empty value there.
            Assert.Equal("ACME|true|<req a=\"1\"/>", client.invokeNavisionStatIntegration("ACME", "true", "<req a=\"1\"/>"));
            Assert.Equal("Other|false|second", client.invokeNavisionStatIntegration("Other", "false", "second"));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            IGISClient client = GISClientFactory.getInstance(Endpoint, "user", "wrong");
            // The stub answers these credentials with status 401, and any exception type the
            // client raises for that is accepted.
            Assert.ThrowsAny<Exception>(() => client.invokeNavisionStatIntegration("ACME", "true", "request"));
        }
    }
}

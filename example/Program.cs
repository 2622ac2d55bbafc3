/*
 * Builds a client from the endpoint, user and password arguments, sends one integration call with
 * the other three arguments, and prints the reply.
 */
using System;
using GISClientStub;

namespace Example
{
    class Program
    {
        // Arguments: ENDPOINT USER PASSWORD COMPANY IMMEDIATE REQUEST
        static void Main(string[] args)
        {
            IGISClient client = GISClientFactory.getInstance(args[0], args[1], args[2]);
            Console.WriteLine(client.invokeNavisionStatIntegration(args[3], args[4], args[5]));
        }
    }
}

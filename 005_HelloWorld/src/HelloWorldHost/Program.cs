/*
 * Serves WcfMultiplierService from a console process at the address given as the first argument,
 * or at the localhost default when there is none; the empty relative address puts the endpoint
 * exactly at that base address.
 */
namespace WcfMultiplier
{
    using System;
    using System.ServiceModel;

    // Does the host's part for the WcfMultiplierService library: a BasicHttp endpoint until Enter.
    class Program
    {
        static void Main(string[] args)
        {
            Uri address = new Uri(args.Length > 0 ? args[0] : "http://localhost:8000/WcfMultiplierService");
            // Leaving the using block disposes the host, which closes it.
            using (ServiceHost host = new ServiceHost(typeof(WcfMultiplierService), address))
            {
                host.AddServiceEndpoint(typeof(IWcfMultiplierService), new BasicHttpBinding(), "");
                host.Open();
                Console.WriteLine("WcfMultiplierService listening on {0}; press Enter to stop.", address);
                Console.ReadLine();
            }
        }
    }
}

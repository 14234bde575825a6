using System;
using System.ServiceModel;
using ASMX2WCF.Common.Interfaces;

namespace ASMX2WCF.Host
{
    /// <summary>
    /// Console host that does IIS's part: serves the WCF service over HTTP until Enter is pressed.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "http://localhost:8080/StringService.svc";
            using (ServiceHost host = new ServiceHost(typeof(ASMX2WCF.WCFServices.StringService), new Uri(address)))
            {
                host.AddServiceEndpoint(typeof(IStringService), new BasicHttpBinding(), "");
                host.Open();
                Console.WriteLine("Serving " + address);
                Console.ReadLine();
            }
        }
    }
}

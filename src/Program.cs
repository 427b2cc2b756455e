using System;
using System.ServiceModel.Web;

namespace RESTtest
{
    /// <summary>
    /// Self-hosts myService in place of IIS; WebServiceHost adds the web endpoint itself.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            var address = args.Length > 0 ? args[0] : "http://localhost:8080/";
            var host = new WebServiceHost(typeof(myService), new Uri(address));
            host.Open();
            Console.WriteLine("Listening on " + address);
            Console.ReadLine();
            host.Close();
        }

    }
}

// Stand-in for the TELSATOR service: the host. Loads the store from seed.xml and serves IPCFS
// over BasicHttpBinding at the address in TelsatorService.exe.config.
using System;
using System.ServiceModel;
using System.Threading;

namespace TelsatorService
{
    static class Program
    {
        static void Main(string[] args)
        {
            Store.Load(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"));
            ServiceHost host = new ServiceHost(new PCFS());
            host.Open();
            foreach (var ep in host.Description.Endpoints)
                Console.WriteLine("TELSATOR service stand-in listening on " + ep.Address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

// Stand-in for the maker's update and usage web services, which can't be had: it serves only the two
// operations that MainWindow.Miseajour calls, ServiceAuth.ListMajFiles and ServiceReference.PutStats,
// at the addresses of the program's App.config.
// Start: ServiceStandIn.exe <updates folder>, the folder holding one subfolder per version number.
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using ViewModelsWin32.ServiceAuth;

namespace ServiceStandIn
{
    [ServiceContract(Name = "IServiceAuth", Namespace = "http://tempuri.org/")]
    public interface IServiceAuth
    {
        [OperationContract(Action = "http://tempuri.org/IServiceAuth/ListMajFiles", ReplyAction = "http://tempuri.org/IServiceAuth/ListMajFilesResponse")]
        Majfile[] ListMajFiles(int idver, string app);
    }

    [ServiceContract(Name = "IServiceWeb", Namespace = "http://tempuri.org/")]
    public interface IServiceWeb
    {
        [OperationContract(Action = "http://tempuri.org/IServiceWeb/PutStats", ReplyAction = "http://tempuri.org/IServiceWeb/PutStatsResponse")]
        void PutStats(string key, string UserHostAddress, string UserHostName,
            string Browser, string UserAgent, string AbsolutePath, string Authority);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class StandIn : IServiceAuth, IServiceWeb
    {
        private readonly string updates;

        public StandIn(string updates)
        {
            this.updates = updates;
        }

        /// <summary>
        /// The files of the newest version folder above idver, with their file:// addresses; none when no folder is newer.
        /// </summary>
        public Majfile[] ListMajFiles(int idver, string app)
        {
            int version;
            int newest = Directory.GetDirectories(updates)
                .Select(folder => int.TryParse(Path.GetFileName(folder), out version) ? version : int.MinValue)
                .Where(v => v > idver)
                .DefaultIfEmpty(int.MinValue)
                .Max();
            if (newest == int.MinValue)
            {
                return new Majfile[0];
            }
            return Directory.GetFiles(Path.Combine(updates, newest.ToString()))
                .Select(file => new Majfile { Filename = new Uri(file).AbsoluteUri, Version = newest })
                .ToArray();
        }

        public void PutStats(string key, string UserHostAddress, string UserHostName,
            string Browser, string UserAgent, string AbsolutePath, string Authority)
        {
            Console.WriteLine("PutStats " + string.Join(" | ", key, UserHostAddress, UserHostName, Browser, UserAgent, AbsolutePath, Authority));
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length != 1 || !Directory.Exists(args[0]))
            {
                Console.WriteLine("Usage: ServiceStandIn.exe <updates folder>");
                return;
            }
            using (ServiceHost host = new ServiceHost(new StandIn(Path.GetFullPath(args[0])), new Uri("http://localhost:8733/")))
            {
                host.AddServiceEndpoint(typeof(IServiceAuth), new BasicHttpBinding(), "ServiceAuth");
                host.AddServiceEndpoint(typeof(IServiceWeb), new BasicHttpBinding(), "ServiceWeb");
                host.Open();
                Console.WriteLine("Listening on http://localhost:8733/ServiceAuth and /ServiceWeb; Enter stops.");
                Console.ReadLine();
            }
        }
    }
}

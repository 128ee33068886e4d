/*
 * Opens the ESIndex service at the URL and catalog path given as arguments, or at defaults, and
 * then blocks forever.
 */
using System;
using System.IO;
using System.Threading;
using Ice.Services.Lib;

namespace Ice.Services.Host
{
    /// <summary>
    /// Hosts the ESIndex service: ESIndexHost.exe [url] [catalog]
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var url = new Uri(args.Length > 0 ? args[0] : "http://localhost:8731/ESIndex");
            string catalog = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ESIndexCatalog.xml");
            ESIndexHost.Open(url, catalog);
            Console.WriteLine("ESIndex service listening on " + url + " with the catalog " + catalog);
            // Without this wait Main would return and the process would end, taking the host with
            // it.
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

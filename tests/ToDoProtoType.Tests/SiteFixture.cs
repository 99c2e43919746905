/*
 * Each test collection marked Site shares one instance. The constructor copies the site to a fresh
 * temp folder, deletes its database file, runs start.sh on a free port and waits for / to answer
 * OK. Dispose stops that server and removes the copy, and Run starts a program and returns its
 * standard output.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace ToDoProtoType.Tests
{
    // A copy of the built site, served by start.sh as a user starts it (the generator writes into the site).
    public sealed class SiteFixture : IDisposable
    {
        private readonly Process server;
        public readonly string Site;
        public readonly HttpClient Client;

        public SiteFixture()
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
            Site = Path.Combine(Path.GetTempPath(), "todo-site-" + Guid.NewGuid().ToString("N"));
            Run("cp", "-a", Path.Combine(root, "ToDoProtoType"), Site);
            File.Delete(Path.Combine(Site, "App_Data/ToDoApplications.sdf"));
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Binding to port 0 lets the OS pick a free port, which is released at once so the
            // server can take it.
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            server = Process.Start(new ProcessStartInfo("bash", Path.Combine(root, "start.sh") + " " + Site + " " + port) { UseShellExecute = false });
            Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = new Uri("http://127.0.0.1:" + port) };
            for (int tries = 0; ; tries++)
            {
                try { if (Client.GetAsync("/").Result.StatusCode == HttpStatusCode.OK) break; }
                catch (AggregateException) { }
                // Errors while the server starts are swallowed; after 121 attempts one second
                // apart, about two minutes, the fixture gives up.
                if (tries == 120) throw new TimeoutException("the site did not start");
                Thread.Sleep(1000);
            }
        }

        public static string Run(string program, params string[] args)
        {
            ProcessStartInfo info = new ProcessStartInfo(program) { UseShellExecute = false, RedirectStandardOutput = true };
            // Each argument is wrapped in double quotes so that a path with spaces stays one
            // argument.
            info.Arguments = string.Join(" ", Array.ConvertAll(args, a => "\"" + a + "\""));
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        public void Dispose()
        {
            Run("kill", server.Id.ToString());
            server.WaitForExit(10000);
            Directory.Delete(Site, true);
        }
    }

    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<SiteFixture> { }
}

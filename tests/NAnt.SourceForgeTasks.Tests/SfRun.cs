using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using BrareVikServer;
using NAnt.Core;
using Project = NAnt.Core.Project;

namespace NAnt.SourceForgeTasks.Tests
{
    /// <summary>
    /// A fresh BrareVik stand-in on a free 127.0.0.1 port, seeded from stubs/BrareVikServer/seed.xml, and a
    /// scratch folder; Run executes build-file tasks through the NAnt stand-in against it.
    /// </summary>
    public sealed class SfRun : IDisposable
    {
        public const string Session = "test-session";
        public readonly Store Store;
        public readonly string Dir;
        public Project Project;
        readonly Server server;

        public SfRun()
        {
            Store = Store.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"), Session);
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = new Server(Store, port);
            server.Start();
            Dir = Path.Combine(Path.GetTempPath(), "sf-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            File.WriteAllText(Path.Combine(Dir, "notes.txt"), "Release notes of the test build.");
        }

        /// <summary>Runs the tasks as one build file; each sf-* task gets the server's URL and, unless given, the session id.</summary>
        public string Run(string tasks)
        {
            string xml = "<project>" + Regex.Replace(tasks, "<(sf-[a-z-]+)([^>]*)>", m => "<" + m.Groups[1].Value
                + " services-url=\"" + server.Url + "\"" + (m.Groups[2].Value.Contains("session-id=") ? "" : " session-id=\"" + Session + "\"")
                + m.Groups[2].Value + ">") + "</project>";
            StringWriter log = new StringWriter();
            Project = Project.FromXml(xml, Dir);
            Project.Output = log;
            try
            {
                Project.Run();
            }
            finally
            {
                System.Console.WriteLine(log);
            }
            return log.ToString();
        }

        public void Dispose()
        {
            server.Dispose();
            Directory.Delete(Dir, true);
        }
    }
}

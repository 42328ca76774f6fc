/*
 * Starts one database server process for the whole "Database" collection and prepares the program
 * under test against it. The constructor copies the seed scripts into a new temporary folder and
 * adds two databases derived from Subiekt_Demo: Subiekt_Raporty, an exact copy, and Subiekt_Inna,
 * which has another NIP. It then starts the server on a free port, waits until the server accepts
 * connections, and only then sets the program's static options and starts the host. Tests use
 * Port, ConnectionString and ConnectionPorts to reach the server and count its open connections.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using elmeTia.Utilities;
using elmeTia.Utilities.Parameter;
using Xunit;

namespace BIAnalysis.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a free port with a fresh data folder and runs the host's start-up steps.
    /// </summary>
    public class Cl_DatabaseFixture : IDisposable
    {
        private readonly Process vrcServer;

        public Cl_DatabaseFixture()
        {
            // The root is taken as five folders above the test binaries; the seed scripts and the
            // server binary are found from it.
            string lclRoot = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
            // A GUID in the folder name gives every run its own data, seeds and parameters.
            DataFolder = Path.Combine(Path.GetTempPath(), "bia-" + Guid.NewGuid().ToString("N"));
            SeedFolder = Path.Combine(DataFolder, "seed");
            Directory.CreateDirectory(SeedFolder);
            foreach (string lclSeed in Directory.GetFiles(Path.Combine(lclRoot, "stubs/SqlServer/seed")))
                File.Copy(lclSeed, Path.Combine(SeedFolder, Path.GetFileName(lclSeed)));
            string lclDemo = File.ReadAllText(Path.Combine(SeedFolder, "Subiekt_Demo.sql"));
            File.WriteAllText(Path.Combine(SeedFolder, "Subiekt_Raporty.sql"), lclDemo);
            // The NIP text is replaced, so the company VAT check refuses this database; in
            // Subiekt_Demo the same text gives 5211234567.
            File.WriteAllText(Path.Combine(SeedFolder, "Subiekt_Inna.sql"), lclDemo.Replace("521-123-45-67", "999-999-99-99"));
            // Binding to port 0 lets the system choose a free port; the listener is stopped again
            // so that the server process can bind that port.
            var lclListener = new TcpListener(IPAddress.Loopback, 0);
            lclListener.Start();
            Port = ((IPEndPoint)lclListener.LocalEndpoint).Port;
            lclListener.Stop();
            vrcServer = Process.Start(new ProcessStartInfo("dotnet", $"\"{Path.Combine(lclRoot, "stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll")}\" {Port} \"{DataFolder}\" \"{SeedFolder}\"") { UseShellExecute = false });
            // Polls up to 100 times, 100 ms apart, which is about ten seconds.
            for (int i = 0; i < 100 && !Listening(); i++)
                Thread.Sleep(100);
            // This is set before the host starts, so any message goes to the trace and LastMessage
            // instead of a modal box that would block the test run.
            Cl_ProgramMessages.Silent = true;
            // This is set before the host starts, so parameters are read from and saved to the
            // temporary folder rather than the user's application data.
            Cl_ParameterBase.StoreDirectory = Path.Combine(DataFolder, "parameters");
            Host.Program.Start(ConnectionString("Subiekt_Demo"), 1);
        }

        public int Port { get; }
        public string DataFolder { get; }
        public string SeedFolder { get; }

        public string ConnectionString(string vrpDatabase)
        {
            // With Pooling=false, closing a connection made from this string also ends its TCP
            // connection.
            return $"Data Source=127.0.0.1,{Port};Initial Catalog={vrpDatabase};User ID=sa;Password=demo;Pooling=false";
        }

        /// <summary>
        /// The local ports of this process's connections to the stand-in.
        /// </summary>
        public int[] ConnectionPorts()
        {
            // Only established connections to the server's port are counted; each is identified by
            // its local port, so two snapshots can be compared with Except.
            return IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections()
                .Where(l => l.RemoteEndPoint.Port == Port && l.State == TcpState.Established).Select(l => l.LocalEndPoint.Port).ToArray();
        }

        private bool Listening()
        {
            // Connecting fails with a SocketException until the server listens.
            try { using (new TcpClient("127.0.0.1", Port)) return true; }
            catch (SocketException) { return false; }
        }

        public void Dispose()
        {
            vrcServer.Kill();
        }
    }

    /// <summary>
    /// Ties the collection name to this fixture. xUnit creates the fixture once for all test
    /// classes marked [Collection("Database")] and runs those tests one after another.
    /// </summary>
    [CollectionDefinition("Database")]
    public class Cl_DatabaseCollection : ICollectionFixture<Cl_DatabaseFixture> { }
}

/*
 * Runs ZenvaRoServices.dll in a child dotnet process on a loopback port chosen at start. The
 * constructor blocks until the process prints its "Now listening on" line. Standard output is read
 * asynchronously: each line is appended to a shared list under its lock and waiting threads are
 * pulsed, so WaitForLine can block on the same lock. Dispose kills the process tree.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace ZenvaRo.Tests
{
    /// <summary>
    /// Starts the stand-in of the identity service and the bus (stubs/ZenvaRoServices) on a free
    /// loopback port and collects the lines it prints.
    /// </summary>
    public sealed class ServicesFixture : IDisposable
    {
        private readonly Process _process;
        private readonly List<string> _lines = new List<string>();

        public string Address { get; }

        public ServicesFixture()
        {
            Address = $"http://127.0.0.1:{FreePort()}/";
            // The dll is looked up in the test output directory, and --urls binds the service to
            // Address.
            _process = Process.Start(new ProcessStartInfo("dotnet", $"ZenvaRoServices.dll --urls {Address}")
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardOutput = true
            });
            _process.OutputDataReceived += (sender, e) =>
            {
                lock (_lines)
                {
                    // A null Data marks the end of the stream. It is stored as an empty string, so
                    // the Contains check in WaitForLine never sees null.
                    _lines.Add(e.Data ?? "");
                    Monitor.PulseAll(_lines);
                }
            };
            // Reading begins only here, after the process has started and the handler is attached.
            _process.BeginOutputReadLine();
            // Returns once the service reports it is listening, or throws TimeoutException after
            // 30 seconds.
            WaitForLine("Now listening on");
        }

        public static int FreePort()
        {
            // Port 0 lets the OS pick an unused port, and stopping the listener frees that port
            // again for the service.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Waits up to 30 seconds for a printed line that holds the text.
        /// </summary>
        public string WaitForLine(string text)
        {
            var deadline = DateTime.UtcNow.AddSeconds(30);
            lock (_lines)
            {
                string line;
                // Each pass searches from the first line, so a line printed before the call is
                // also found.
                while ((line = _lines.FirstOrDefault(l => l.Contains(text))) == null)
                {
                    if (DateTime.UtcNow > deadline)
                    {
                        throw new TimeoutException($"The stand-in printed no line with \"{text}\".");
                    }
                    // Wait releases the lock so the output handler can add lines. The one-second
                    // timeout makes the loop recheck the deadline even when no output arrives.
                    Monitor.Wait(_lines, TimeSpan.FromSeconds(1));
                }
                return line;
            }
        }

        public void Dispose()
        {
            // Passing true ends the whole process tree, not only the dotnet host.
            _process.Kill(true);
            _process.Dispose();
        }
    }

    /// <summary>
    /// Binds the "Services" name used by the test classes to one fixture instance shared by all of
    /// them.
    /// </summary>
    [CollectionDefinition("Services")]
    public class ServicesCollection : ICollectionFixture<ServicesFixture>
    {
    }
}

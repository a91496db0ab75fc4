using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BTSPracCourse.Tests
{
    // Starts the project's programs as their users do, by their Main, and keeps what they print.
    internal static class Programs
    {
        /// <summary>
        /// Four levels above the build output folder; Sample reads from its samples folder.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));

        // a program or assembly of the build, as its users name it (not xunit's shadow copy)
        public static string Bin(string file)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
        }

        public static string Sample(string name)
        {
            return Path.Combine(Root, "samples", name);
        }

        // a loopback port that nothing listens on
        public static int FreePort()
        {
            // Port 0 lets the system choose a free port. The listener is stopped before returning,
            // so another process could take the port before the test binds it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static (int Code, string Out, string Error) Host(params string[] args)
        {
            return Start("BizTalkHost", args);
        }

        public static (int Code, string Out, string Error) Start(string program, params string[] args)
        {
            // Console.Out is process-wide. Capturing it here is why test parallelization is turned
            // off for the whole assembly.
            TextWriter stdout = Console.Out, stderr = Console.Error;
            StringWriter output = new StringWriter(), error = new StringWriter();
            Console.SetOut(output);
            Console.SetError(error);
            try
            {
                // A void Main returns null, which counts as exit code 0. If Main throws, finally
                // still restores the console.
                object code = Assembly.Load(program).EntryPoint.Invoke(null, new object[] { args });
                return (code == null ? 0 : (int)code, output.ToString(), error.ToString());
            }
            finally
            {
                Console.SetOut(stdout);
                Console.SetError(stderr);
            }
        }
    }
}

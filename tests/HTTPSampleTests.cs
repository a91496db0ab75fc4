/*
 * Runs the HTTP sample end to end. One test starts the host executable under mono as a separate
 * process, listening on a free loopback prefix and saving what it receives into a fresh temporary
 * folder. It then runs the sample's Main in-process against that prefix and reads back the single
 * saved file. The other test points the sample at a port nothing listens on and checks the error
 * it prints.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace BTSPracCourse.Tests
{
    public class HTTPSampleTests
    {
        [Fact]
        public void ThePurchaseOrderIsAcceptedAndPublishedByTheReceiveLocation()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            string prefix = "http://localhost:" + Programs.FreePort() + "/TimesheetHTTPInterface/";
            string host = string.Format("\"{0}\" http {1} \"{2}\"", Programs.Bin("BizTalkHost.exe"), prefix, folder);
            // The host's stdout is redirected so that its first line can be read.
            using (Process receiveLocation = Process.Start(new ProcessStartInfo("mono", host) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    // ReadLine blocks until the host prints its first line, so the sample's
                    // request is not sent before the listener is up.
                    Assert.StartsWith("Listening on", receiveLocation.StandardOutput.ReadLine());
                    var run = Programs.Start("HTTPSample", prefix + "BTSHTTPReceive.dll");

                    Assert.Equal("Result: Accepted-  Accepted", run.Out.Trim());
                }
                finally
                {
                    // Killing the host in finally frees the port even when an assertion above
                    // fails. It also happens before the folder is read.
                    receiveLocation.Kill();
                }
            }
            XElement po = XElement.Load(Directory.GetFiles(folder).Single());
            Assert.Equal(XName.Get("PO", "http://www.schemas.example/HTTPSample"), po.Name);
            Assert.Equal("A", (string)po.Element("Item"));
            Assert.Equal("250", (string)po.Element("Price"));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void WithNoReceiveLocationTheWebRequestIsReportedUnableToComplete()
        {
            var run = Programs.Start("HTTPSample", "http://localhost:" + Programs.FreePort() + "/TimesheetHTTPInterface/BTSHTTPReceive.dll");

            Assert.StartsWith("Unable to complete web request. Web Exception error: ", run.Out);
        }
    }
}

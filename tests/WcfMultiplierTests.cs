/*
 * Hosts the multiplier service in-process on a free loopback port over BasicHttpBinding and calls
 * it through a ChannelFactory channel, checking that 6 times -7 comes back as -42.
 */
using System;
using System.ServiceModel;
using WcfMultiplier;
using Xunit;

namespace BTSPracCourse.Tests
{
    public class WcfMultiplierTests
    {
        [Fact]
        public void MultiplyAnswersAValueTimesBValueOverBasicHttp()
        {
            Uri address = new Uri("http://localhost:" + Programs.FreePort() + "/WcfMultiplierService");
            using (ServiceHost host = new ServiceHost(typeof(WcfMultiplierService), address))
            {
                // The empty relative address puts the endpoint at the base address, which is the
                // same address the client factory uses.
                host.AddServiceEndpoint(typeof(IWcfMultiplierService), new BasicHttpBinding(), "");
                host.Open();
                ChannelFactory<IWcfMultiplierService> factory = new ChannelFactory<IWcfMultiplierService>(new BasicHttpBinding(), new EndpointAddress(address));
                MultiplyResponse response = factory.CreateChannel().Multiply(new MultiplyRequest { AValue = 6, BValue = -7 });
                // The factory is closed before the using block disposes the host.
                factory.Close();

                Assert.Equal(-42, response.RValue);
            }
        }
    }
}

/*
 * Tests that the self-hosted WCF string service concatenates over basic HTTP and tags its reply
 * "WCF", that the Create factory returns an "ASMX"-tagged service and throws for the enum value 5,
 * and that the XML model round-trips but rejects a DTD. Each service reply is read back with
 * FromXML before its fields are asserted.
 */
using System;
using System.ServiceModel;
using ASMX2WCF.Common.Interfaces;
using ASMX2WCF.Common.Services;
using ASMX2WCF.Models;
using ASMX2WCF.Models.Extensions;
using Xunit;

namespace ASMX2WCF.Tests
{
    public class JobTests
    {
        [Fact]
        public void HostedServiceReturnsWcfTaggedConcat()
        {
            // The port must be free when the test runs, or host.Open throws.
            Uri address = new Uri("http://localhost:18431/StringService.svc");
            using (ServiceHost host = new ServiceHost(typeof(ASMX2WCF.WCFServices.StringService), address))
            {
                host.AddServiceEndpoint(typeof(IStringService), new BasicHttpBinding(), "");
                host.Open();
                // The client uses the same BasicHttpBinding as the endpoint so their messages
                // match.
                ChannelFactory<IStringService> factory = new ChannelFactory<IStringService>(new BasicHttpBinding(), new EndpointAddress(address));
                StringValue reply = factory.CreateChannel().StringConcat("ab", "cd").FromXML<StringValue>();
                factory.Close();
                Assert.Equal("abcd", reply.Value);
                Assert.Equal("WCF", reply.ServiceType);
            }
        }

        [Fact]
        public void CreateGivesTaggedServiceAndRefusesUnknownType()
        {
            StringValue reply = StringService.Create(enServiceTypes.ASMX).StringConcat("a", "b").FromXML<StringValue>();
            Assert.Equal("ab", reply.Value);
            Assert.Equal("ASMX", reply.ServiceType);
            Assert.Throws<InvalidOperationException>(() => StringService.Create((enServiceTypes)5));
        }

        [Fact]
        public void ModelRoundTripsThroughXmlAndRefusesDtd()
        {
            StringValue back = new StringValue { ServiceType = "WCF", Value = "x" }.ToXML().FromXML<StringValue>();
            Assert.Equal("WCF", back.ServiceType);
            Assert.Equal("x", back.Value);
            // The inline DTD declares an entity, so deserializing must throw instead of expanding
            // it.
            string withDtd = "<!DOCTYPE StringValue [<!ENTITY e \"x\">]><StringValue><Value>&e;</Value></StringValue>";
            Assert.ThrowsAny<InvalidOperationException>(() => withDtd.FromXML<StringValue>());
        }
    }
}

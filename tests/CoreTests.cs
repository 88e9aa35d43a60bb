/*
 * Tests the shared Core helpers: InstanceFactory registration and reset, the XML serialize and
 * deserialize pair used for SOAP records, and the error handling of the HttpClient request
 * extensions. The factory test changes registrations for the whole process, so it restores the
 * application's registrations when it ends.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Core;
using SE_iLOQ_Integration.App_Start;
using SE_iLOQ_Integration.Models.Soap;
using Xunit;

namespace Tests
{
    public class CoreTests
    {
        public interface IGreeter
        {
        }

        public class FirstGreeter : IGreeter
        {
        }

        public class SecondGreeter : IGreeter
        {
        }

        /// <summary>
        /// Answers every request with 409 Conflict and the body "Person has keys" without any
        /// network traffic, so both request helpers see a failed response.
        /// </summary>
        private class FailingHandler : HttpMessageHandler
        {
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) =>
                Task.FromResult(new HttpResponseMessage(HttpStatusCode.Conflict) { Content = new StringContent("Person has keys") });
        }

        [Fact]
        public void InstanceFactoryKeepsTheFirstRegistrationAndResetForgetsIt()
        {
            try
            {
                InstanceFactory.Reset();
                InstanceFactory.RegisterTransient<IGreeter, FirstGreeter>();
                // InstanceFactory ignores this second registration for the same interface, so the
                // first class is still the one it hands out.
                InstanceFactory.RegisterTransient<IGreeter, SecondGreeter>();
                Assert.IsType<FirstGreeter>(InstanceFactory.GetInstance<IGreeter>());

                InstanceFactory.Reset();
                // Assert.Throws matches the exact type, so an unregistered interface must make
                // GetInstance throw a plain Exception, not a subclass of it.
                Assert.Throws<Exception>(() => InstanceFactory.GetInstance<IGreeter>());
            }
            finally
            {
                // InstanceFactory is static and shared by every test in the process, so the
                // application's registrations are put back here whatever order the tests run in.
                InstanceFactory.Reset();
                DependancyConfig.RegisterDependancies();
            }
        }

        [Fact]
        public void XmlRoundTripKeepsTheRecord()
        {
            var sent = new SOAPEventData { SiteID = 1, EventTypeID = 799, RecordName1 = "Jane Smith", RecordName2 = new() { "Front door" } };

            var received = XDocument.Parse(sent.Serialize()).Deserialize<SOAPEventData>();

            Assert.Equal((1, 799L, "Jane Smith", "Front door"), (received.SiteID, received.EventTypeID, received.RecordName1, received.RecordName2[0]));
        }

        [Fact]
        public async Task FailedDeleteThrowsWithTheServersTextAndFailedPostWithItsOwnError()
        {
            var client = new HttpClient(new FailingHandler()) { BaseAddress = new Uri("http://127.0.0.1/") };

            // The delete helper throws an Exception whose message is the response body.
            var error = await Assert.ThrowsAsync<Exception>(() => client.ExecuteDeleteAsync("Persons/1"));

            Assert.Equal("Person has keys", error.Message);
            // The post helper fails on the same 409 with HttpRequestException instead.
            await Assert.ThrowsAsync<HttpRequestException>(() => client.ExecutePostAsync<object>("Persons", new object()));
        }
    }
}

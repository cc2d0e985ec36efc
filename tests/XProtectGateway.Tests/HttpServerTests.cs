/*
 * Tests HttpServer<Alert> on its own, on port 10001, which is apart from the window's 10000. A GET
 * is answered 400, and a body that fails to parse gets 500 and goes to OnError. A valid POST that
 * follows still reaches OnRequest as an Alert.
 */
using System;
using System.Net;
using XProtectGateway.dto;
using Xunit;

namespace XProtectGateway.Tests
{
    public class HttpServerTests
    {
        [Fact]
        public void OnlyPostIsTakenAndABadBodyIsReportedWithoutStoppingTheServer()
        {
            HttpServer<Alert> server = new HttpServer<Alert>();
            Exception error = null;
            Alert received = null;
            server.OnError = ex => error = ex;
            server.OnRequest = alert => received = alert;
            server.Start(10001);
            try
            {
                // WebClient throws on a status other than success, and the exception's Response
                // carries that status.
                WebException get = Assert.Throws<WebException>(() => new WebClient().DownloadString("http://127.0.0.1:10001/"));
                Assert.Equal(HttpStatusCode.BadRequest, ((HttpWebResponse)get.Response).StatusCode);
                WebException post = Assert.Throws<WebException>(() => new WebClient().UploadString("http://127.0.0.1:10001/", "{not json"));
                Assert.Equal(HttpStatusCode.InternalServerError, ((HttpWebResponse)post.Response).StatusCode);
                Assert.NotNull(error);
                new WebClient().UploadString("http://127.0.0.1:10001/", "{\"heartbeat\":true,\"timestamp\":5}");
                // Checked right after UploadString returns, so the test needs OnRequest to run
                // before the response is written.
                Assert.Equal(5, received.timestamp);
            }
            finally
            {
                // Runs in finally, so a failed assertion still stops the server.
                server.Stop();
            }
        }
    }
}

/*
 * Drives the library's WebRequest, HttpWebRequest, HttpWebResponse and WebException types against
 * a LocalHttpServer on loopback. Each test checks two things: what goes out reaches the server
 * (method, user agent, body, range, cookie), and what comes back reads as the platform would give
 * it. Each test opens its own server in a using block, so the listener is closed even when an
 * assert throws. Unqualified type names resolve through the enclosing namespace to the library's
 * types, while names under global::System.Net are the platform's, whose exceptions failures are
 * expected to surface unchanged.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace IxdaRen.System.Net.Tests
{
    public class HttpTests
    {
        /// <summary>
        /// Reads the whole body as text. Disposing the reader at the end of the using also disposes
        /// the response stream it wraps.
        /// </summary>
        static string ReadAll(WebResponse response)
        {
            using (var reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        [Fact]
        public void GetReturnsAnHttpWebResponseWithHeadersAndBody()
        {
            using (var server = new LocalHttpServer())
            {
                // Assert.IsType checks the exact runtime type, so Create has to hand back the HTTP
                // subclass for an http URL and not just a WebRequest.
                var request = Assert.IsType<HttpWebRequest>(WebRequest.Create(server.Url + "get"));
                request.Method = "GET";
                request.UserAgent = "wrapper-test";
                request.Timeout = 5000;
                request.KeepAlive = false;
                var response = Assert.IsType<HttpWebResponse>(request.GetResponse());
                Assert.Equal("text/plain", response.ContentType);
                // The server sets ContentLength64 to the byte count of the ASCII Body, so the five
                // characters of "hello" give a length of 5.
                Assert.Equal(LocalHttpServer.Body.Length, response.ContentLength);
                Assert.Contains("Content-Type: text/plain", response.Headers.ToString());
                Assert.Equal(LocalHttpServer.Body, ReadAll(response));
                response.Close();
                // The server stores Method and UserAgent before it writes its reply, so once the
                // reply has been read these fields hold this request's values.
                Assert.Equal("GET", server.Method);
                Assert.Equal("wrapper-test", server.UserAgent);
            }
        }

        [Fact]
        public void PostSendsTheRequestStream()
        {
            using (var server = new LocalHttpServer())
            {
                var request = WebRequest.Create(server.Url + "post");
                request.Method = "POST";
                request.Timeout = 5000;
                var body = Encoding.ASCII.GetBytes("name=value");
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = body.Length;
                // The using closes the request stream before GetResponse is called. The server
                // then reads the body to its end into RequestBody, so all ten bytes of
                // "name=value" are expected there.
                using (var stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
                request.GetResponse().Close();
                Assert.Equal("POST", server.Method);
                Assert.Equal("name=value", server.RequestBody);
            }
        }

        [Fact]
        public void BeginEndGetResponseCarriesTheRange()
        {
            using (var server = new LocalHttpServer())
            {
                var request = (HttpWebRequest)WebRequest.Create(server.Url + "range");
                // AddRange(2, 4) asks for bytes 2 through 4 and is expected as the header
                // "bytes=2-4". The server ignores the header and answers 200 with the whole body,
                // so the full "hello" is still read.
                request.AddRange(2, 4);
                // With no callback or state, completion is awaited through AsyncWaitHandle. The
                // wait is bounded at 5 s, so a hang fails the test instead of blocking the run.
                var result = request.BeginGetResponse(null, null);
                Assert.True(result.AsyncWaitHandle.WaitOne(5000));
                var response = request.EndGetResponse(result);
                Assert.IsType<HttpWebResponse>(response);
                Assert.Equal(LocalHttpServer.Body, ReadAll(response));
                response.Close();
                Assert.Equal("bytes=2-4", server.Range);
            }
        }

        [Fact]
        public void ACookieContainerKeepsTheSessionAcrossRequests()
        {
            using (var server = new LocalHttpServer())
            {
                var login = (HttpWebRequest)WebRequest.Create(server.Url + "login");
                login.CookieContainer = new CookieContainer();
                login.GetResponse().Close();
                // The first request carries no cookie. The Set-Cookie "session=42; Path=/" on the
                // /login reply is kept in the container for later requests.
                Assert.Null(server.Cookie);
                var next = (HttpWebRequest)WebRequest.Create(server.Url + "next");
                next.CookieContainer = login.CookieContainer;
                next.GetResponse().Close();
                // Handing the same container to the next request makes it send session=42. A fresh
                // request with no container sends no cookie, and the server overwrites Cookie on
                // every request, so it reads null again.
                Assert.Equal("session=42", server.Cookie);
                WebRequest.Create(server.Url + "next").GetResponse().Close();
                Assert.Null(server.Cookie);
            }
        }

        [Fact]
        public void StaticDefaultsReadBackWhatWasSet()
        {
            // The static defaults are shared by every request in the process, so the originals are
            // saved here and written back at the end.
            var errorLength = HttpWebRequest.DefaultMaximumErrorResponseLength;
            var headersLength = HttpWebRequest.DefaultMaximumResponseHeadersLength;
            HttpWebRequest.DefaultMaximumErrorResponseLength = 128;
            HttpWebRequest.DefaultMaximumResponseHeadersLength = 96;
            Assert.Equal(128, HttpWebRequest.DefaultMaximumErrorResponseLength);
            Assert.Equal(96, HttpWebRequest.DefaultMaximumResponseHeadersLength);
            // Assert.Same requires the library's DefaultCachePolicy to be the platform's very
            // object, not a copy.
            Assert.Same(global::System.Net.HttpWebRequest.DefaultCachePolicy, HttpWebRequest.DefaultCachePolicy);
            HttpWebRequest.DefaultMaximumErrorResponseLength = errorLength;
            HttpWebRequest.DefaultMaximumResponseHeadersLength = headersLength;
        }

        [Fact]
        public void WebExceptionBuildsThePlatformExceptionAndHandsOn()
        {
            var inner = new InvalidOperationException("inner");
            Assert.Equal("plain", new WebException("plain").Message);
            Assert.Equal("with inner", new WebException("with inner", inner).Message);
            Assert.Equal(WebExceptionStatus.Timeout, new WebException("status", WebExceptionStatus.Timeout).Status);
            Assert.NotNull(new WebException().Message);
            var noResponse = new WebException("no response", inner, WebExceptionStatus.ConnectFailure, null);
            Assert.Null(noResponse.Response);
            Assert.Equal(WebExceptionStatus.ConnectFailure, noResponse.Status);
            Assert.Contains("no response", noResponse.ToString());
            // An exception equals itself but not a new one with the same message, and its hash
            // code is stable across calls.
            Assert.True(noResponse.Equals(noResponse));
            Assert.False(noResponse.Equals(new WebException("no response")));
            Assert.Equal(noResponse.GetHashCode(), noResponse.GetHashCode());

            using (var server = new LocalHttpServer())
            {
                // The root path gets 200 and "hello". The live response is wrapped in a
                // WebException and read back through its Response, which has to come out as the
                // library's HttpWebResponse.
                var response = WebRequest.Create(server.Url).GetResponse();
                var withResponse = new WebException("protocol", null, WebExceptionStatus.ProtocolError, response);
                Assert.IsType<HttpWebResponse>(withResponse.Response);
                Assert.Equal(LocalHttpServer.Body, ReadAll(withResponse.Response));
                response.Close();
            }
        }

        [Fact]
        public void FailuresSurfaceThePlatformsWebException()
        {
            using (var server = new LocalHttpServer())
            {
                // The server answers /missing with 404. The thrown exception is the platform's
                // WebException with ProtocolError, and (?m) lets ^ match at each line of its stack
                // trace, where a frame in the platform's HttpWebRequest.GetResponse has to appear.
                var notFound = Assert.Throws<global::System.Net.WebException>(() => WebRequest.Create(server.Url + "missing").GetResponse());
                Assert.Equal(global::System.Net.WebExceptionStatus.ProtocolError, notFound.Status);
                Assert.Matches(new Regex(@"(?m)^\s*at System\.Net\.HttpWebRequest\.GetResponse"), notFound.StackTrace);
                // The 404 response still holds its connection, so it is closed before the server
                // is disposed.
                notFound.Response.Close();
            }
            // ClosedUrl takes a port the system chose and then stops listening on it, so a request
            // there is refused and reported as ConnectFailure.
            var refused = Assert.Throws<global::System.Net.WebException>(() => WebRequest.Create(LocalHttpServer.ClosedUrl()).GetResponse());
            Assert.Equal(global::System.Net.WebExceptionStatus.ConnectFailure, refused.Status);
        }
    }
}

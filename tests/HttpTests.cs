/*
 * The HTTP client of src/Http.cs against an HttpListener on 127.0.0.1 that answers from what it
 * receives.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Profile_Auto.Tests
{
    public class HttpTests
    {
        /// <summary>
        /// Answers the given number of requests with their method, X-Test header, SID cookie and
        /// body, setting SID to s0, s1, ...; the path /missing answers 404.
        /// </summary>
        private static string serve(int requests)
        {
            int port = Helpers.FreePort();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Task.Run(() => {
                for (int i = 0; i < requests; i++)
                {
                    HttpListenerContext context = listener.GetContext();
                    string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                    Cookie sid = context.Request.Cookies["SID"];
                    context.Response.StatusCode = context.Request.Url.AbsolutePath == "/missing" ? 404 : 200;
                    context.Response.AppendHeader("Set-Cookie", "SID=s" + i + "; Path=/");
                    byte[] text = Encoding.UTF8.GetBytes(string.Join("|", context.Request.HttpMethod,
                        context.Request.Headers["X-Test"], sid == null ? "" : sid.Value, body));
                    context.Response.ContentLength64 = text.Length;
                    context.Response.OutputStream.Write(text, 0, text.Length);
                    context.Response.Close();
                }
            });
            return "http://127.0.0.1:" + port + "/";
        }

        [Fact]
        public void GetAndPostSendHeadersAndCarryCookies()
        {
            string url = serve(2);
            Request request = new Request { Cookies = new CookieContainer() };
            request.AddHeaderRaw("X-Test: a:b\nno colon here");
            Response get = request.Get(url);
            Assert.Equal("GET|a:b||", get.Result);
            Assert.Equal(HttpStatusCode.OK, get.StatusCode);
            Assert.Equal("s0", get.Cookies.Single(c => c.Name == "SID").Value);
            Response post = request.Post(url, "name=Nguyễn");
            Assert.Equal("POST|a:b|s0|name=Nguyễn", post.Result);
            Assert.Equal("SID=s1;", request.GetCookies(url));
        }

        [Fact]
        public void ErrorStatusThrowsUnlessIgnored()
        {
            string url = serve(2) + "missing";
            Request request = new Request();
            Assert.Throws<Exception>(() => request.Get(url));
            request.IgnoreProtocolErrors = true;
            Response response = request.Get(url);
            Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
            Assert.Equal("GET|||", response.Result);
        }
    }
}

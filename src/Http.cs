/*
 * Wraps HttpWebRequest in a reusable client. A Request holds settings, an optional shared cookie
 * container and extra headers, and each Get or Post copies them onto a fresh HttpWebRequest. Both
 * calls read the whole body as text, time the call, and fill a Response with text, size label,
 * headers, cookies, status and final address. Failures are rethrown as plain exceptions, except
 * that with IgnoreProtocolErrors set, an error status that still has a response is returned like a
 * success.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Profile_Auto
{
	/// <summary>
	/// Name and value pair, used for queued request headers and for copied response headers.
	/// </summary>
	public struct Header
	{
		public string Name { get; set; }

		public string Value { get; set; }
	}

	public class Request
	{
		public Request()
		{
			// ServicePointManager settings are process-wide, so every new Request resets them for
			// all HTTP traffic in the application, not just this instance.
			ServicePointManager.Expect100Continue = true;
			ServicePointManager.DefaultConnectionLimit = 256;
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
				| SecurityProtocolType.Tls11
				| SecurityProtocolType.Tls12;
			
			AllowAutoRedirect = true;
			IgnoreProtocolErrors = false;
			Timeout = 6000000; // 100mins
		}

		public string UserAgent { get; set; }

		public string Referer { get; set; }

		public string Host { get; set; }

		public string Accept { get; set; }

		public bool AllowAutoRedirect { get; set; }

		public bool IgnoreProtocolErrors { get; set; }

		public int Timeout { get; set; }

		public WebProxy Proxy { get; set; }

		/// <summary>
		/// Left null, requests get no cookie container, so no cookies are sent or kept and
		/// Response.Cookies is empty; one shared container carries cookies across calls.
		/// </summary>
		public CookieContainer Cookies = null;

		/// <summary>
		/// Extra headers sent on every request in list order; AddHeader keeps at most one entry per
		/// name, compared case-sensitively.
		/// </summary>
		private List<Header> headers = new List<Header>();

		public void AddHeader(string name, string value)
		{
			// Removing first makes a repeated name replace the old value instead of adding a
			// second entry.
			this.RemoveHeader(name);
			this.headers.Add(new Header { Name = name, Value = value });
		}

		public void AddHeaderRaw(string raw)
		{
			// Dropping carriage returns lets CRLF and LF text split the same way; lines without a
			// colon are skipped.
			raw = raw.Replace("\r", "");
			if (raw.Contains("\n"))
			{
				string[] splitRaw = raw.Split('\n');
				for (int i = 0; i < splitRaw.Length; i++)
				{
					if (splitRaw[i].Contains(":"))
					{
						// Only the first colon splits name from value, so "X-Id: a:b" gives name
						// "X-Id" and value "a:b".
						string value = splitRaw[i].Split(new[] { ':' }, 2)[1].Trim();
						while (value.StartsWith(" "))
							value = value.Substring(1, value.Length - 1);
						this.AddHeader(splitRaw[i].Split(':')[0].Trim(), value);
					}
				}
			} else 
			if (raw.Contains(":"))
			{
				string value = raw.Split(new[] { ':' }, 2)[1].Trim();
				while (value.StartsWith(" "))
					value = value.Substring(1, value.Length - 1);
				this.AddHeader(raw.Split(':')[0].Trim(), value);
			}
		}

		public void RemoveHeader(string name)
		{
			// Removes only the first matching entry, which is enough because AddHeader never
			// stores a name twice; an unknown name does nothing.
			if (headers.Any(i => i.Name == name))
			{
				this.headers.Remove(headers.First(i => i.Name == name));
			}
		}

		public void ClearHeaders()
		{
			this.headers.Clear();
		}

		/// <summary>
		/// Builds "a=1;b=2;" style text, trailing semicolon included, from the container's cookies
		/// for that address; null when there is no container or no cookie.
		/// </summary>
		public string GetCookies(string uri)
		{
			if (this.Cookies == null)
				return null;
			string strCookies = "";
			foreach (Cookie cookie in this.Cookies.GetCookies(new System.Uri(uri)))
			{
				strCookies += cookie.Name + "=" + cookie.Value + ";";
			}
			if (string.IsNullOrEmpty(strCookies))
				return null;
			return strCookies;
		}

		private List<Cookie> CookieCollectionToListCookie(CookieCollection cookieCollection)
		{
			List<Cookie> result = new List<Cookie>();
			foreach (Cookie c in cookieCollection)
			{
				result.Add(c);
			}
			return result;
		}

		private List<Header> WebHeaderCollectionToListHeader(WebHeaderCollection webHeaderCollection)
		{
			List<Header> result = new List<Header>();
			foreach (string h in webHeaderCollection.AllKeys)
			{
				result.Add(new Header() { Name = h, Value = webHeaderCollection[h] });
			}
			return result;
		}

		readonly string[] SizeSuffixes = { "bytes", "KB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB" };

		/// <summary>
		/// The truncated base-1024 log picks the unit and the quotient is rounded to a whole
		/// number: 1536 gives mag 1 and 1.5 rounds to even, "2 KB"; 1000 stays "1000 bytes". Zero's
		/// log is negative infinity, clamped to 0.
		/// </summary>
		private string SizeSuffix(Int64 value)
		{
			if (value < 0) { throw new ArgumentException("Bytes should not be negative", "value"); }
			int mag = (int)Math.Max(0, Math.Log(value, 1024));
			double adjustedSize = Math.Round(value / Math.Pow(1024, mag), 0);
			string ss = string.Format("{0} {1}", adjustedSize, SizeSuffixes[mag]);
			if (ss == "0 bytes")
				return "0 byte";
			if (ss == "1 bytes")
				return "1 byte";
			return ss;
		}

		/// <summary>
		/// Reads the whole body as text and closes the response stream, which frees the connection.
		/// </summary>
		private string ReadBody(HttpWebResponse httpWebResponse)
		{
			using (StreamReader reader = new StreamReader(httpWebResponse.GetResponseStream()))
			{
				return reader.ReadToEnd();
			}
		}

		/// <summary>
		/// Each call builds a new HttpWebRequest, so later property or header changes affect only
		/// later calls; empty optional values keep framework defaults.
		/// </summary>
		public Response Get(string uri)
		{
			Response response = new Response();
			Stopwatch stopwatch = new Stopwatch();
			stopwatch.Start();
			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
				request.Method = "GET";
				if(!string.IsNullOrEmpty(this.UserAgent))
				{
					request.UserAgent = this.UserAgent;
				}
				if (!string.IsNullOrEmpty(this.Referer))
				{
					request.Referer = this.Referer;
				}
				if (!string.IsNullOrEmpty(this.Host))
				{
					request.Host = this.Host;
				}
				if (!string.IsNullOrEmpty(this.Accept))
				{
					request.Accept = this.Accept;
				}
				if (this.Proxy != null)
				{
					request.Proxy = this.Proxy;
				}
				if (this.Cookies != null)
				{
					request.CookieContainer = this.Cookies;
				}
				request.AllowAutoRedirect = AllowAutoRedirect;
				request.Timeout = this.Timeout;
				foreach (var header in headers)
				{
					// The framework throws when a restricted header such as Content-Type or Host
					// is added here, so those go through the matching properties.
					request.Headers.Add(header.Name, header.Value);
				}
                HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse();

                // The body is read fully as text, so Size counts characters, not bytes received.
                string html = this.ReadBody(httpWebResponse);
				stopwatch.Stop();
                response.Size = this.SizeSuffix(html.Length);
                response.Result = html;
				response.Headers = WebHeaderCollectionToListHeader(httpWebResponse.Headers).ToArray();
				response.Cookies = CookieCollectionToListCookie(httpWebResponse.Cookies).ToArray();
				response.Error = false;
				response.ErrorMessage = null;
				// Holds this call's elapsed milliseconds, covering request and body read, not the
				// configured limit.
				response.Timeout = stopwatch.ElapsedMilliseconds;
				response.StatusCode = httpWebResponse.StatusCode;
				response.Address = httpWebResponse.ResponseUri.ToString();
				return response;
			}
			catch (WebException e)
			{
				stopwatch.Stop();
				// e.Response is null when no reply arrived, such as a timeout or a failed
				// connection, so those cases always rethrow.
				HttpWebResponse httpWebResponse = (HttpWebResponse)e.Response;
				if (this.IgnoreProtocolErrors && httpWebResponse != null)
				{
					string html = this.ReadBody(httpWebResponse);
                    response.Size = this.SizeSuffix(html.Length);
                    response.Result = html;
					response.Headers = WebHeaderCollectionToListHeader(httpWebResponse.Headers).ToArray();
					response.Cookies = CookieCollectionToListCookie(httpWebResponse.Cookies).ToArray();
					response.Error = false;
					response.ErrorMessage = null;
					response.Timeout = stopwatch.ElapsedMilliseconds;
					response.StatusCode = httpWebResponse.StatusCode;
					response.Address = httpWebResponse.ResponseUri.ToString();
					return response;
				}
				else
				{
					// Rethrowing as a plain Exception keeps only the message; the WebException
					// type, status and inner exception do not reach the caller.
					throw new Exception(e.Message);
				}
			}
			catch(Exception e)
			{
				stopwatch.Stop();
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Same flow as Get, with the body encoded as UTF-8 and written before the response is
		/// requested; contentType defaults to a form post.
		/// </summary>
		public Response Post(string uri, string dataPost, string contentType = "application/x-www-form-urlencoded")
		{
			Response response = new Response();
			Stopwatch stopwatch = new Stopwatch();
			stopwatch.Start();
			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
				request.Method = "POST";
				if (!string.IsNullOrEmpty(this.UserAgent))
				{
					request.UserAgent = this.UserAgent;
				}
				if (!string.IsNullOrEmpty(this.Referer))
				{
					request.Referer = this.Referer;
				}
				if (!string.IsNullOrEmpty(this.Host))
				{
					request.Host = this.Host;
				}
				if (!string.IsNullOrEmpty(this.Accept))
				{
					request.Accept = this.Accept;
				}
				if (this.Proxy != null)
				{
					request.Proxy = this.Proxy;
				}
				if (this.Cookies != null)
				{
					request.CookieContainer = this.Cookies;
				}
				request.AllowAutoRedirect = AllowAutoRedirect;
				request.Timeout = this.Timeout;
				foreach (var header in headers)
				{
					request.Headers.Add(header.Name, header.Value);
				}
				var data = Encoding.UTF8.GetBytes(dataPost);

				// ContentLength must be the encoded byte count, set before GetRequestStream; any
				// multi-byte character makes it exceed dataPost.Length.
				request.ContentLength = data.Length;
				request.ContentType = contentType;
				// Disposing the stream completes the upload before GetResponse is called.
				using (var stream = request.GetRequestStream())
				{
					stream.Write(data, 0, data.Length);
				}
                HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse();

                string html = this.ReadBody(httpWebResponse);
				stopwatch.Stop();
                response.Size = this.SizeSuffix(html.Length);
                response.Result = html;
				response.Headers = WebHeaderCollectionToListHeader(httpWebResponse.Headers).ToArray();
				response.Cookies = CookieCollectionToListCookie(httpWebResponse.Cookies).ToArray();
				response.Error = false;
				response.ErrorMessage = null;
				response.Timeout = stopwatch.ElapsedMilliseconds;
				response.StatusCode = httpWebResponse.StatusCode;
				response.Address = httpWebResponse.ResponseUri.ToString();
				return response;
			}
			catch (WebException e)
			{
				stopwatch.Stop();
				HttpWebResponse httpWebResponse = (HttpWebResponse)e.Response;
				if (this.IgnoreProtocolErrors && httpWebResponse != null)
				{
					string html = this.ReadBody(httpWebResponse);
                    response.Size = this.SizeSuffix(html.Length);
                    response.Result = html;
					response.Headers = WebHeaderCollectionToListHeader(httpWebResponse.Headers).ToArray();
					response.Cookies = CookieCollectionToListCookie(httpWebResponse.Cookies).ToArray();
					response.Error = false;
					response.ErrorMessage = null;
					response.Timeout = stopwatch.ElapsedMilliseconds;
					response.StatusCode = httpWebResponse.StatusCode;
					response.Address = httpWebResponse.ResponseUri.ToString();
					return response;
				}
				else
				{
					throw new Exception(e.Message);
				}
			}
			catch (Exception e)
			{
				stopwatch.Stop();
				throw new Exception(e.Message);
			}
		}
	}

	/// <summary>
	/// Value type returned by Get and Post; Error and ErrorMessage are always false and null on
	/// return, since failures throw instead.
	/// </summary>
	public struct Response
	{
		public string Size { get; set; }

		public string Result { get; set; }

		public bool Error { get; set; }

		public string ErrorMessage { get; set; }

		public long Timeout { get; set; }

		public HttpStatusCode StatusCode { get; set; }

		public Header[] Headers { get; set; }

		public Cookie[] Cookies { get; set; }

		public string Address { get; set; }
	}
}

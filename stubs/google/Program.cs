/*
 * Stand-in for Google's sign-in page and for the Google services that Profile Auto feeds, which
 * can't be reached from here. It serves plain HTML on 127.0.0.1 and the port given as its only
 * argument, with the accounts of accounts.txt beside it ("email|password" lines):
 *   - a path ending in "ServiceLogin" is the sign-in page: #identifierId and #identifierNext, then
 *     input[name=Passwd] and #passwordNext. A right password sets the SID session cookie (kept a year) and
 *     redirects to /myaccount; a wrong one stays on the sign-in page with an error.
 *   - every other path is a page that names the account signed in by the cookie, or nobody.
 * It prints one line per request: method, path, and the signed-in email or "-".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace GoogleStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            Dictionary<string, string> accounts = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.txt"))
                .Where(line => line.Contains("|")).Select(line => line.Trim().Split('|')).ToDictionary(a => a[0], a => a[1]);
            Dictionary<string, string> sessions = new Dictionary<string, string>();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                HttpListenerRequest request = context.Request;
                HttpListenerResponse response = context.Response;
                Cookie sid = request.Cookies["SID"];
                string email = sid != null && sessions.ContainsKey(sid.Value) ? sessions[sid.Value] : null;
                Console.WriteLine(request.HttpMethod + " " + request.Url.AbsolutePath + " " + (email ?? "-"));
                Dictionary<string, string> form = new Dictionary<string, string>();
                string body = new StreamReader(request.InputStream).ReadToEnd();
                foreach (string[] pair in body.Split('&').Select(p => p.Split('=')).Where(p => p.Length == 2))
                {
                    form[pair[0]] = Uri.UnescapeDataString(pair[1].Replace('+', ' '));
                }
                string html;
                if (!request.Url.AbsolutePath.EndsWith("ServiceLogin"))
                {
                    html = "<h1>" + WebUtility.HtmlEncode(request.Url.AbsolutePath) + "</h1><p id=\"account\">"
                        + (email == null ? "Not signed in" : "Signed in as " + WebUtility.HtmlEncode(email)) + "</p>";
                }
                else if (form.ContainsKey("Passwd") && form.ContainsKey("identifier")
                    && accounts.ContainsKey(form["identifier"]) && accounts[form["identifier"]] == form["Passwd"])
                {
                    string token = Guid.NewGuid().ToString("N");
                    sessions[token] = form["identifier"];
                    response.AppendHeader("Set-Cookie", "SID=" + token + "; Path=/; Max-Age=31536000");
                    response.Redirect("/myaccount");
                    response.Close();
                    continue;
                }
                else if (form.ContainsKey("identifier"))
                {
                    html = "<form method=\"post\"><p id=\"error\">" + (form.ContainsKey("Passwd") ? "Wrong password" : "")
                        + "</p><input type=\"hidden\" name=\"identifier\" value=\"" + WebUtility.HtmlEncode(form["identifier"])
                        + "\"><input type=\"password\" name=\"Passwd\"><button id=\"passwordNext\" type=\"submit\">Next</button></form>";
                }
                else
                {
                    html = "<form method=\"post\"><input id=\"identifierId\" name=\"identifier\">"
                        + "<button id=\"identifierNext\" type=\"submit\">Next</button></form>";
                }
                byte[] page = Encoding.UTF8.GetBytes("<!DOCTYPE html><html><body>" + html + "</body></html>");
                response.ContentType = "text/html; charset=utf-8";
                response.OutputStream.Write(page, 0, page.Length);
                response.Close();
            }
        }
    }
}

/*
 * Runs a private copy of the site for the "site" collection and drives it as a browser would.
 * SiteFixture copies the web root to a temp folder and points its Web.config at a per-process
 * database and mail port. It builds the database and starts the site with the project's scripts,
 * then stops it on Dispose. Each Browser keeps its own cookies, so separate instances are separate
 * sessions; Get and Post return the decoded page and record where the redirects ended. Images
 * supplies a PNG for upload forms, and ManagerDatabase reuses FindRepo and Run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Xunit;

namespace LanneRix.Tests
{
    /// <summary>
    /// Starts the real site as the README does (scripts/start.sh), on its own free loopback ports and
    /// its own database, from a copy of the web root; the tests drive it over HTTP as a browser would.
    /// </summary>
    public class SiteFixture : IDisposable
    {
        /// <summary>The administrator that the schema seeds (README).</summary>
        public const string AdminNif = "00000000A", AdminPassword = "admin";

        /// <summary>
        /// Repo is the checkout root, Root the copied web root the site serves, and BaseUrl the
        /// loopback address every request goes to.
        /// </summary>
        public readonly string Repo, Root, BaseUrl;

        public SiteFixture()
        {
            Repo = FindRepo();
            // The folder and database names carry the process id, so runs in different processes
            // do not share them. A leftover folder with the same name is deleted first.
            string work = Path.Combine(Path.GetTempPath(), "lannerix-test-" + Process.GetCurrentProcess().Id);
            Root = Path.Combine(work, "src");
            if (Directory.Exists(work))
                Directory.Delete(work, true);
            Copy(Path.Combine(Repo, "004_LanneRix", "src"), Root);
            // The copy starts with no mails of its own: a mail log left by a local run is not this site's.
            File.Delete(Path.Combine(Root, "App_Data", "mail.log"));
            // Picks three separate ports: the HTTP port, the one passed as LANNERIX_FCGI_PORT, and
            // the SMTP port that both Web.config and start.sh receive.
            int port = FreePort(), fcgi = FreePort(), smtp = FreePort();
            string db = "lannerix_test_" + Process.GetCurrentProcess().Id;
            string config = Path.Combine(Root, "Web.config");
            // Rewrites the config by plain text replacement, so these exact substrings must appear
            // in the copied file for the database name and mail port to change.
            File.WriteAllText(config, File.ReadAllText(config)
                .Replace("Database=lannerix;", "Database=" + db + ";")
                .Replace("port=\"2525\"", "port=\"" + smtp + "\""));
            // Rebuilds the database fresh before the site starts, including the seeded
            // administrator.
            Run(Repo, "scripts/db.sh " + db + " --fresh", null);
            // start.sh receives the root, the ports, the database and LANNERIX_NO_BUILD through
            // environment variables.
            Run(Repo, "scripts/start.sh", new Dictionary<string, string>
            {
                { "LANNERIX_ROOT", Root }, { "LANNERIX_PORT", port.ToString() }, { "LANNERIX_FCGI_PORT", fcgi.ToString() },
                { "LANNERIX_SMTP_PORT", smtp.ToString() }, { "LANNERIX_DB", db }, { "LANNERIX_NO_BUILD", "1" }
            });
            BaseUrl = "http://127.0.0.1:" + port;
        }

        public Browser NewBrowser() { return new Browser(BaseUrl); }

        public string MailLog()
        {
            // Returns an empty string when no mail has been written yet. Because the copy's old
            // log was deleted, the file holds only this site's mails.
            string path = Path.Combine(Root, "App_Data", "mail.log");
            return File.Exists(path) ? File.ReadAllText(path) : "";
        }

        /// <summary>
        /// Passes Root, so the stop script targets this copy.
        /// </summary>
        public void Dispose() { Run(Repo, "scripts/stop.sh " + Root, null); }

        /// <summary>Logs in a new browser session with the NIF and password.</summary>
        public Browser LogIn(string nif, string password)
        {
            Browser browser = NewBrowser();
            browser.Post("/Login/Login", "Nif", nif, "Contrasenya", password);
            return browser;
        }

        /// <summary>The repository's root, above the test's bin folder.</summary>
        public static string FindRepo()
        {
            // CodeBase is a URI to the test assembly, and LocalPath turns it into a file path. The
            // loop climbs until LanneRix.sln appears; with none, GetDirectoryName reaches null and
            // Path.Combine throws.
            string repo = Path.GetDirectoryName(new Uri(typeof(SiteFixture).Assembly.CodeBase).LocalPath);
            while (!File.Exists(Path.Combine(repo, "LanneRix.sln")))
                repo = Path.GetDirectoryName(repo);
            return repo;
        }

        /// <summary>Runs one of the project's scripts from the repository's root.</summary>
        public static void Run(string repo, string script, Dictionary<string, string> env)
        {
            // EnvironmentVariables only applies when UseShellExecute is false. The script runs
            // through bash from the repository root.
            var info = new ProcessStartInfo("bash", script) { WorkingDirectory = repo, UseShellExecute = false };
            if (env != null)
                foreach (var pair in env)
                    info.EnvironmentVariables[pair.Key] = pair.Value;
            using (Process p = Process.Start(info))
            {
                // Waits without a timeout. A non-zero exit throws, which fails the fixture using
                // it.
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new InvalidOperationException(script + " failed with " + p.ExitCode);
            }
        }

        public static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port, which is read back and released
            // for the site to bind.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            // Directories named "run" are skipped at every depth.
            foreach (string dir in Directory.GetDirectories(from))
                if (Path.GetFileName(dir) != "run")
                    Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
        }
    }

    public static class Images
    {
        /// <summary>A small PNG picture, as a browser would upload it.</summary>
        public static byte[] Png
        {
            get
            {
                // A blank 40 by 30 bitmap, encoded anew on every get.
                using (var bitmap = new System.Drawing.Bitmap(40, 30))
                using (var stream = new MemoryStream())
                {
                    bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    return stream.ToArray();
                }
            }
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<SiteFixture> { }

    /// <summary>A browser session: its own cookie jar, following redirects; pages come back HTML-decoded.</summary>
    public class Browser
    {
        private readonly HttpClient client;
        /// <summary>
        /// LastUrl is the path of the final request after redirects. LastContentType is the
        /// response's content type header, or null when it has none.
        /// </summary>
        public string LastUrl, LastContentType;

        public Browser(string baseUrl)
        {
            // The handler follows redirects by default, and the cookie container keeps the login
            // session between calls. The timeout is three minutes.
            client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() })
            {
                BaseAddress = new Uri(baseUrl),
                Timeout = TimeSpan.FromMinutes(3)
            };
        }

        public string Get(string path) { return Read(client.GetAsync(path).Result); }

        public byte[] GetBytes(string path) { return client.GetByteArrayAsync(path).Result; }

        /// <summary>
        /// Fields alternate between names and values; an odd count would read past the array's end.
        /// </summary>
        public string Post(string path, params string[] fields)
        {
            var pairs = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < fields.Length; i += 2)
                pairs.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            return Read(client.PostAsync(path, new FormUrlEncodedContent(pairs)).Result);
        }

        /// <summary>A multipart form post with one file, as a browser sends an upload.</summary>
        public string PostFile(string path, string fileField, string fileName, byte[] file, params string[] fields)
        {
            var content = new MultipartFormDataContent();
            for (int i = 0; i < fields.Length; i += 2)
                content.Add(new StringContent(fields[i + 1]), fields[i]);
            content.Add(new ByteArrayContent(file), fileField, fileName);
            return Read(client.PostAsync(path, content).Result);
        }

        private string Read(HttpResponseMessage response)
        {
            // After redirects, RequestMessage is the last request sent, so this is the page the
            // browser landed on.
            LastUrl = response.RequestMessage.RequestUri.AbsolutePath;
            LastContentType = response.Content.Headers.ContentType?.ToString();
            // The body is read before the status check, so a failure message includes the status,
            // the path and the page.
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, (int)response.StatusCode + " " + LastUrl + "\n" + body);
            // The page is HTML-decoded so tests can match accented text literally.
            return WebUtility.HtmlDecode(body);
        }

        public static string Field(string html, string name)
        {
            // The name must come before the value inside the same tag. Returns null when no such
            // input exists.
            Match m = Regex.Match(html, "name=\"" + Regex.Escape(name) + "\"[^>]*value=\"([^\"]*)\"");
            return m.Success ? m.Groups[1].Value : null;
        }
    }
}

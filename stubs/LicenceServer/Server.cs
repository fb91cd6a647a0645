// Stands in for the licence and update server that LicenceApiClient.WebApiClient talks to. Written
// from the client's calls: GET Test answers the server's date; every licence check-out and check-in
// (POST) is refused with a reason; GET GetLastVersions and GetLastVersion?Path= serve the update
// files of a folder (one subfolder per software). Plain HTTP on 127.0.0.1 only.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace LicenceServer
{
    public class Server : IDisposable
    {
        /// <summary>
        /// The reason of every refusal. The client reads a JSON string other than "True" or a
        /// licence ID as a refusal; "beendet" makes it weigh its own grace time (the date of its last
        /// granted check-out) and the part in brackets is not shown.
        /// </summary>
        public const string Refusal = "Die Lizenz ist beendet (dieser Ersatz-Lizenzserver vergibt keine Lizenzen)";

        private readonly HttpListener listener = new HttpListener();
        private readonly string versionsFolder;

        public Server(int port, string versionsFolder)
        {
            this.versionsFolder = Path.GetFullPath(versionsFolder);
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Task.Run(Serve);
        }

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception ex) { Reply(context, 500, JsonConvert.SerializeObject(ex.Message)); }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            var name = request.Url.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).LastOrDefault() ?? "";
            Console.WriteLine($"{DateTime.Now:s} {request.HttpMethod} {request.Url.PathAndQuery}");
            if (request.HttpMethod == "POST")
            {
                // A LicenceRequest (check-out, check-in, update) or any other posted entity: refused.
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    Console.WriteLine("  refused: " + reader.ReadToEnd());
                Reply(context, 200, JsonConvert.SerializeObject(Refusal));
            }
            else if (request.HttpMethod != "GET")
                Reply(context, 403, JsonConvert.SerializeObject(Refusal));
            else if (name == "Test")
                Reply(context, 200, JsonConvert.SerializeObject(DateTime.Now.ToString("s")));
            else if (name == "GetLastVersions")
                Reply(context, 200, JsonConvert.SerializeObject(LastVersions()));
            else if (name == "GetLastVersion" && FindFile(request.QueryString["Path"]) is string file)
                Reply(context, 200, JsonConvert.SerializeObject(Convert.ToBase64String(File.ReadAllBytes(file))));
            else
                Reply(context, 404, "");
        }

        /// <summary>
        /// One line "software|file name|folder" per subfolder, naming its last file by name; each line
        /// starts on a new line, so the first one does not begin with the JSON quote.
        /// </summary>
        private string LastVersions()
        {
            var text = new StringBuilder();
            foreach (var dir in Directory.GetDirectories(versionsFolder).OrderBy(d => d, StringComparer.Ordinal))
            {
                var last = Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal).LastOrDefault();
                if (last != null)
                    text.Append("\r\n" + Path.GetFileName(dir) + "|" + last + "|" + Path.GetFileName(dir));
            }
            return text.Append("\r\n").ToString();
        }

        /// <summary>
        /// The client sends '\' as '*'. A path inside the folder, or else a file name in a subfolder.
        /// </summary>
        private string FindFile(string path)
        {
            if (string.IsNullOrEmpty(path))
                return null;
            var full = Path.GetFullPath(Path.Combine(versionsFolder, path.Replace('*', Path.DirectorySeparatorChar)));
            if (full.StartsWith(versionsFolder + Path.DirectorySeparatorChar) && File.Exists(full))
                return full;
            return Directory.GetFiles(versionsFolder, "*", SearchOption.AllDirectories)
                .FirstOrDefault(f => Path.GetFileName(f) == Path.GetFileName(full));
        }

        private static void Reply(HttpListenerContext context, int status, string json)
        {
            var bytes = Encoding.UTF8.GetBytes(json);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}

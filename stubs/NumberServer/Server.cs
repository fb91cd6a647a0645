// Stands in for the number server that FendaDor.NumGenClient talks to. Written from the client's
// calls: GET NextNumber?request=<text> answers the next number of a counter kept in the data folder
// (counter.txt, the last number handed out), and appends the request to requests.txt; GET
// CheckId?id=<id> answers 200 when the ID is a line of ids.txt in the data folder, else 404.
// Plain HTTP on 127.0.0.1 only.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace NumberServer
{
    public class Server : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string dataFolder;
        private readonly object counterLock = new object();

        public Server(int port, string dataFolder)
        {
            this.dataFolder = Path.GetFullPath(dataFolder);
            Directory.CreateDirectory(this.dataFolder);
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
                catch (Exception ex) { Reply(context, 500, ex.Message); }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            var name = request.Url.AbsolutePath.Trim('/');
            Console.WriteLine($"{DateTime.Now:s} {request.HttpMethod} {request.Url.PathAndQuery}");
            if (request.HttpMethod == "GET" && name == "NextNumber")
                Reply(context, 200, NextNumber(request.QueryString["request"] ?? "").ToString());
            else if (request.HttpMethod == "GET" && name == "CheckId")
                Reply(context, KnownIds().Contains(request.QueryString["id"] ?? "") ? 200 : 404, "");
            else
                Reply(context, 404, "");
        }

        /// <summary>The last number handed out plus one, stored before it is answered.</summary>
        private int NextNumber(string requestText)
        {
            lock (counterLock)
            {
                string counterFile = Path.Combine(dataFolder, "counter.txt");
                int last = File.Exists(counterFile) && int.TryParse(File.ReadAllText(counterFile).Trim(), out int n) ? n : 0;
                File.WriteAllText(counterFile, (last + 1).ToString());
                File.AppendAllText(Path.Combine(dataFolder, "requests.txt"), $"{DateTime.Now:s}\t{last + 1}\t{requestText.Replace("\n", " ")}{Environment.NewLine}");
                return last + 1;
            }
        }

        private string[] KnownIds()
        {
            string idsFile = Path.Combine(dataFolder, "ids.txt");
            return File.Exists(idsFile) ? File.ReadAllLines(idsFile).Select(l => l.Trim()).Where(l => l.Length > 0).ToArray() : new string[0];
        }

        private static void Reply(HttpListenerContext context, int status, string body)
        {
            var bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/plain; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }

        public void Dispose()
        {
            listener.Stop();
            listener.Close();
        }
    }
}

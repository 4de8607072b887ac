// Stand-in for the file server the program uploads attachments to and downloads them from: the SOAP service
// WSUpFile (setting BRLUpFile; operation upFile(data, fileName, folder)) and the plain HTTP download addresses
// (settings DownFile, DownYSWJ: <address><folder>/<file name>). It stores the files under one folder and serves
// them back, on 127.0.0.1 only.
//   mono stubs/FileServer/bin/Debug/net48/FileServer.exe [port] [folder]     (defaults: 8090, ./files)
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace FileServer
{
    public static class Program
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Tempuri = "http://tempuri.org/";

        public static void Main(string[] args)
        {
            HttpListener listener = Start(args.Length > 0 ? int.Parse(args[0]) : 8090, args.Length > 1 ? args[1] : "files");
            Console.WriteLine("FileServer on " + listener.Prefixes.First());
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        /// <summary>Starts answering on http://127.0.0.1:port/, storing files under root.</summary>
        public static HttpListener Start(int port, string root)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            listener.BeginGetContext(OnRequest, Tuple.Create(listener, Path.GetFullPath(root)));
            return listener;
        }

        private static void OnRequest(IAsyncResult ar)
        {
            var state = (Tuple<HttpListener, string>)ar.AsyncState;
            if (!state.Item1.IsListening)
                return;
            HttpListenerContext context = state.Item1.EndGetContext(ar);
            state.Item1.BeginGetContext(OnRequest, state);
            try
            {
                if (context.Request.HttpMethod == "POST")
                    UpFile(context, state.Item2);
                else
                    Download(context, state.Item2);
            }
            catch (Exception ex)
            {
                context.Response.StatusCode = 500;
                Console.Error.WriteLine(ex.Message);
            }
            context.Response.Close();
        }

        private static string LocalPath(string root, string relative)
        {
            string path = Path.GetFullPath(Path.Combine(root, relative.TrimStart('/', '\\')));
            if (!path.StartsWith(root))
                throw new UnauthorizedAccessException(relative);
            return path;
        }

        private static void UpFile(HttpListenerContext context, string root)
        {
            XElement call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Element(Tempuri + "upFile");
            string path = LocalPath(root, Path.Combine((string)call.Element(Tempuri + "folder") ?? "", (string)call.Element(Tempuri + "fileName")));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, Convert.FromBase64String((string)call.Element(Tempuri + "data") ?? ""));
            XDocument answer = new XDocument(new XElement(Soap + "Envelope", new XElement(Soap + "Body",
                new XElement(Tempuri + "upFileResponse", new XElement(Tempuri + "upFileResult", true)))));
            byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        private static void Download(HttpListenerContext context, string root)
        {
            string relative = Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/');
            string path = LocalPath(root, relative);
            // upFile files folder X under ZbbX; the program's download addresses (such as DownFile + "tbwj/" + name) name X
            if (!File.Exists(path))
                path = LocalPath(root, "Zbb" + relative);
            if (!File.Exists(path))
            {
                context.Response.StatusCode = 404;
                return;
            }
            byte[] bytes = File.ReadAllBytes(path);
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}

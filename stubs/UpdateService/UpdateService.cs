// Stand-in for the program's update and contact web service (UpdateSoap, SOAP 1.1 over HTTP,
// actions http://tempuri.org/<Operation>), a server that can't be had. It serves the operations
// the program calls: CheckFiles lists the files it holds (each fetched from /files/<name>), and
// ContactUS keeps each message it receives as an XML file. It listens on 127.0.0.1 only.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace UpdateService
{
    public class Service : IDisposable
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Tempuri = "http://tempuri.org/";

        readonly HttpListener listener = new HttpListener();
        readonly string baseUrl;

        /// <summary>
        /// The folder of the files the service offers as the program's update.
        /// </summary>
        public string FilesFolder { get; private set; }
        /// <summary>
        /// The folder the received messages are kept in, one XML file each.
        /// </summary>
        public string MessagesFolder { get; private set; }

        public Service(int port, string filesFolder, string messagesFolder)
        {
            baseUrl = "http://127.0.0.1:" + port + "/";
            FilesFolder = Path.GetFullPath(filesFolder);
            MessagesFolder = Path.GetFullPath(messagesFolder);
            Directory.CreateDirectory(FilesFolder);
            Directory.CreateDirectory(MessagesFolder);
            listener.Prefixes.Add(baseUrl);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Serve(context);
                }
                catch (Exception ex)
                {
                    Reply(context, 500, "text/plain", ex.Message);
                }
            }
        }

        void Serve(HttpListenerContext context)
        {
            // Each request gets its own connection, so no client waits on one the listener dropped.
            context.Response.KeepAlive = false;
            string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
            if (context.Request.HttpMethod == "GET" && path.StartsWith("/files/"))
            {
                string file = Path.GetFullPath(Path.Combine(FilesFolder, path.Substring(7)));
                if (!file.StartsWith(FilesFolder + Path.DirectorySeparatorChar) || !File.Exists(file))
                {
                    Reply(context, 404, "text/plain", "Not found");
                    return;
                }
                context.Response.ContentType = "application/octet-stream";
                byte[] bytes = File.ReadAllBytes(file);
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
                return;
            }
            XElement request;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                request = XDocument.Load(reader).Root.Element(Soap + "Body").Elements().First();
            string operation = request.Name.LocalName;
            object result;
            if (operation == "CheckFiles")
                result = CheckFiles();
            else if (operation == "ContactUS")
                result = ContactUS(request);
            else
            {
                Reply(context, 500, "text/xml; charset=utf-8", Envelope(new XElement(Soap + "Fault",
                    new XElement("faultcode", "soap:Client"), new XElement("faultstring", "The stand-in does not serve " + operation))).ToString());
                return;
            }
            Reply(context, 200, "text/xml; charset=utf-8", Envelope(new XElement(Tempuri + operation + "Response",
                new XElement(Tempuri + operation + "Result", result is bool ? ((bool)result ? "true" : "false") : result))).ToString());
        }

        /// <summary>
        /// One line per file held: its path under the folder, its last write time (UTC, round-trip
        /// format) and its URL, separated by tabs.
        /// </summary>
        string CheckFiles()
        {
            StringBuilder list = new StringBuilder();
            foreach (string file in Directory.GetFiles(FilesFolder, "*", SearchOption.AllDirectories).OrderBy(f => f))
            {
                string name = file.Substring(FilesFolder.Length + 1).Replace('\\', '/');
                list.Append(name).Append('\t')
                    .Append(File.GetLastWriteTimeUtc(file).ToString("o", CultureInfo.InvariantCulture)).Append('\t')
                    .Append(baseUrl).Append("files/").Append(Uri.EscapeUriString(name)).Append('\n');
            }
            return list.ToString();
        }

        /// <summary>
        /// Keeps the message with its sender's fields and the time it came.
        /// </summary>
        bool ContactUS(XElement request)
        {
            XElement message = new XElement("Message", new XAttribute("Received", DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture)));
            foreach (string field in new[] { "UserName", "Country", "Email", "Subject", "Message" })
                message.Add(new XElement(field, (string)request.Element(Tempuri + field) ?? ""));
            message.Save(Path.Combine(MessagesFolder, DateTime.UtcNow.ToString("yyyyMMddHHmmssfff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".xml"));
            return true;
        }

        static XElement Envelope(XElement body)
        {
            return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", body));
        }

        static void Reply(HttpListenerContext context, int status, string type, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = type;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }

    static class Program
    {
        /// <summary>
        /// UpdateService [port [files folder [messages folder]]]: serves until stopped. The
        /// folders default to update-files and update-messages beside the exe.
        /// </summary>
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8731;
            string here = AppDomain.CurrentDomain.BaseDirectory;
            Service service = new Service(port, args.Length > 1 ? args[1] : Path.Combine(here, "update-files"), args.Length > 2 ? args[2] : Path.Combine(here, "update-messages"));
            service.Start();
            Console.WriteLine("UpdateSoap stand-in on http://127.0.0.1:" + port + "/Update.asmx");
            Console.WriteLine("files: " + service.FilesFolder + ", messages: " + service.MessagesFolder);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

// A stand-in for the DHS SOAP server, which can't be had: answers the add-in's SOAP proxy (class Outlook) on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using OutlookWebdesktopConnector.Common.Service;

namespace Dhs
{
    public class DhsServer : IDisposable
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        const string SoapEncNs = "http://schemas.xmlsoap.org/soap/encoding/";

        readonly DhsData data;
        readonly int port;
        readonly object sync = new object();
        readonly List<DhsDocument> documents = new List<DhsDocument>();
        readonly Dictionary<string, XmlSerializer[]> serializers = new Dictionary<string, XmlSerializer[]>();
        long nextId = 1000;
        HttpListener listener;

        public DhsServer(string dataFile, int port)
        {
            data = DhsData.Load(dataFile);
            this.port = port;
            foreach (var f in data.Types.reg_types.SelectMany(t => t.files ?? new file[0])
                .Concat(data.Types.answer_types.SelectMany(a => a.answer_master_types).SelectMany(m => m.files ?? new file[0])))
            {
                if (f.file_field_status == 1 && f.file_field_type == 1)
                    throw new InvalidDataException("File field " + f.file_field_id + " is a default field but a single-file field");
            }
        }

        // http://127.0.0.1:PORT/
        public string Url
        {
            get { return "http://127.0.0.1:" + port + "/"; }
        }

        // Listens on Url; each request is handled on a thread-pool (background) thread.
        public void Start()
        {
            if (listener != null)
                return;
            listener = new HttpListener();
            listener.Prefixes.Add(Url);
            listener.Start();
            listener.BeginGetContext(OnContext, listener);
        }

        public void Stop()
        {
            if (listener == null)
                return;
            listener.Close();
            listener = null;
        }

        public void Dispose()
        {
            Stop();
        }

        // (A thread blocked in HttpListener.GetContext is not woken by Close on Mono, hence the async accept.)
        void OnContext(IAsyncResult result)
        {
            var l = (HttpListener)result.AsyncState;
            HttpListenerContext context = null;
            try
            {
                context = l.EndGetContext(result);
            }
            catch (Exception)
            {
                // Stop() closed the listener, or one connection failed.
            }
            if (l.IsListening)
            {
                try { l.BeginGetContext(OnContext, l); } catch (Exception) { }
            }
            if (context != null)
                Handle(context);
        }

        void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            try
            {
                if (request.HttpMethod == "POST")
                {
                    byte[] reply;
                    var status = 200;
                    try
                    {
                        reply = Invoke(request.InputStream, request.Url.Authority);
                    }
                    catch (Exception e)
                    {
                        while (e is TargetInvocationException && e.InnerException != null)
                            e = e.InnerException;
                        var message = e.Message;
                        if (!(e is DhsFault))
                            for (var inner = e.InnerException; inner != null; inner = inner.InnerException)
                                message += " " + inner.Message;
                        reply = Fault(message);
                        status = 500;
                    }
                    Send(context.Response, status, "text/xml; charset=utf-8", reply);
                }
                else if (request.HttpMethod == "GET")
                {
                    Get(context);
                }
                else
                {
                    SendText(context.Response, 405, "Method not allowed");
                }
            }
            catch (ObjectDisposedException)
            {
                // HttpListener answered the request itself (e.g. 411) or the client went away.
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("DHS: " + e);
                try { context.Response.Abort(); } catch (Exception) { }
            }
        }

        static void Send(HttpListenerResponse response, int status, string contentType, byte[] body)
        {
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }

        static void SendText(HttpListenerResponse response, int status, string text)
        {
            Send(response, status, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(text + "\n"));
        }

        // ---- SOAP ----

        byte[] Invoke(Stream body, string authority)
        {
            var reader = XmlReader.Create(body);
            reader.MoveToContent();
            reader.ReadStartElement("Envelope", SoapNs);
            reader.MoveToContent();
            if (reader.LocalName == "Header" && reader.NamespaceURI == SoapNs)
            {
                reader.Skip();
                reader.MoveToContent();
            }
            reader.ReadStartElement("Body", SoapNs);
            reader.MoveToContent();
            var name = reader.LocalName;
            var method = typeof(Outlook).GetMethod(name);
            if (method == null || method.GetCustomAttributes(typeof(SoapRpcMethodAttribute), false).Length == 0)
                throw new DhsFault("Unknown method " + name);

            var pair = Serializers(method);
            var args = (object[])pair[0].Deserialize(reader, SoapEncNs);
            var result = Call(name, args, authority);

            return Envelope(writer =>
            {
                writer.WriteAttributeString("encodingStyle", SoapNs, SoapEncNs);
                pair[1].Serialize(writer, new[] { result }, null, SoapEncNs);
            });
        }

        // A soap:Envelope whose Body the given action writes.
        static byte[] Envelope(Action<XmlWriter> writeBody)
        {
            var stream = new MemoryStream();
            using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("soap", "Envelope", SoapNs);
                writer.WriteAttributeString("xmlns", "soap", null, SoapNs);
                writer.WriteAttributeString("xmlns", "soapenc", null, SoapEncNs);
                writer.WriteAttributeString("xmlns", "xsi", null, XmlSchema.InstanceNamespace);
                writer.WriteAttributeString("xmlns", "xsd", null, XmlSchema.Namespace);
                writer.WriteStartElement("Body", SoapNs);
                writeBody(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return stream.ToArray();
        }

        // [request serializer, response serializer] for a SoapRpcMethod of Outlook.
        XmlSerializer[] Serializers(MethodInfo method)
        {
            lock (serializers)
            {
                XmlSerializer[] pair;
                if (serializers.TryGetValue(method.Name, out pair))
                    return pair;
                var inMembers = method.GetParameters()
                    .Select(p => new XmlReflectionMember { MemberName = p.Name, MemberType = p.ParameterType })
                    .ToArray();
                var returnElement = method.ReturnParameter.GetCustomAttributes(typeof(SoapElementAttribute), false)
                    .Cast<SoapElementAttribute>().Select(a => a.ElementName).FirstOrDefault();
                var outMembers = new[]
                {
                    new XmlReflectionMember { MemberName = returnElement ?? "return", MemberType = method.ReturnType }
                };
                var importer = new SoapReflectionImporter();
                var inMapping = importer.ImportMembersMapping(method.Name, "", inMembers, true, true, false);
                var outMapping = importer.ImportMembersMapping(method.Name + "Response", "", outMembers, true, true, false);
                pair = XmlSerializer.FromMappings(new XmlMapping[] { inMapping, outMapping });
                serializers[method.Name] = pair;
                return pair;
            }
        }

        static byte[] Fault(string message)
        {
            return Envelope(writer =>
            {
                writer.WriteStartElement("Fault", SoapNs);
                writer.WriteElementString("faultcode", "", "soap:Server");
                writer.WriteElementString("faultstring", "", message);
                writer.WriteEndElement();
            });
        }

        object Call(string name, object[] args, string authority)
        {
            switch (name)
            {
                case "getEmailDocumentTypes":
                    Authenticate(((in_data1)args[0])?.user_data);
                    return data.Types;
                case "registerEmailDocument":
                    return new response2 { item_data = Register((in_data2)args[0], authority) };
                case "searchAnswerMasterDocument":
                    return Search((in_data3)args[0]);
                case "registerEmailAnswerDocument":
                    return new response4 { item_data = RegisterAnswer((in_data4)args[0], authority) };
                case "checkID":
                    var msoid = (string)args[0];
                    lock (sync)
                        return !string.IsNullOrEmpty(msoid) && documents.Any(d => d.Email.email_msoid == msoid) ? 1 : 0;
                case "classifier":
                    Authenticate((user_data)args[0]);
                    return new response5 { classifiers_result = data.Classifiers.ToArray() };
                default:
                    throw new DhsFault("Unknown method " + name);
            }
        }

        // ---- The service ----

        void Authenticate(user_data user)
        {
            if (user == null || string.IsNullOrEmpty(user.user_name) || string.IsNullOrEmpty(user.user_password))
                throw new DhsFault("User data are underspecified");
            if (!data.Users.Any(u => u.Name == user.user_name && u.Password == user.user_password))
                throw new DhsFault("User authentication failed");
        }

        response3 Search(in_data3 input)
        {
            Authenticate(input?.user_data);
            if (input.search_data == null)
                throw new DhsFault("search_data is missing");
            var text = input.search_data.search_string ?? "";
            return new response3
            {
                answer_master_items = data.Originals
                    .Where(o => o.MasterTypeId == input.search_data.answer_master_type_id
                                && o.Title.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                    .Select(o => new answer_master_item { answer_master_item_id = o.Id, answer_master_item_title = o.Title })
                    .ToArray()
            };
        }

        item_data Register(in_data2 input, string authority)
        {
            Authenticate(input?.user_data);
            var reg = input.register_data;
            if (reg == null || input.email_data == null)
                throw new DhsFault("register_data or email_data is missing");
            var type = data.Types.reg_types.FirstOrDefault(t => t.reg_type_id == reg.reg_type_id);
            if (type == null)
                throw new DhsFault("Unknown reg_type_id " + reg.reg_type_id);
            var register = (type.registers ?? new register[0]).FirstOrDefault(r => r.register_id == reg.register_id);
            if (register == null)
                throw new DhsFault("register_id " + reg.register_id + " is not a register of reg_type_id " + reg.reg_type_id);
            var location = (type.locations ?? new location[0]).FirstOrDefault(l => l.location_id == reg.location_id);
            if (location == null)
                throw new DhsFault("location_id " + reg.location_id + " is not a location of reg_type_id " + reg.reg_type_id);
            var document = new DhsDocument
            {
                TypeName = type.reg_type_name,
                Register = register.register_name,
                Location = location.location_name,
                Email = input.email_data,
                Files = CheckFiles(input.email_data, type.files, "reg_type_id " + reg.reg_type_id)
            };
            return Store(document, authority);
        }

        item_data RegisterAnswer(in_data4 input, string authority)
        {
            Authenticate(input?.user_data);
            var reg = input.register_answer_data;
            if (reg == null || input.email_data == null)
                throw new DhsFault("register_answer_data or email_data is missing");
            var type = data.Types.answer_types.FirstOrDefault(t => t.answer_type_id == reg.answer_type_id);
            if (type == null)
                throw new DhsFault("Unknown answer_type_id " + reg.answer_type_id);
            var master = (type.answer_master_types ?? new answer_master_type[0])
                .FirstOrDefault(m => m.answer_master_type_id == reg.answer_master_type_id);
            if (master == null)
                throw new DhsFault("answer_master_type_id " + reg.answer_master_type_id
                                   + " is not an answer master type of answer_type_id " + reg.answer_type_id);
            var original = data.Originals.FirstOrDefault(o => o.Id == reg.answer_master_item_id && o.MasterTypeId == master.answer_master_type_id);
            if (original == null)
                throw new DhsFault("answer_master_item_id " + reg.answer_master_item_id
                                   + " is not a document of answer_master_type_id " + reg.answer_master_type_id);
            var document = new DhsDocument
            {
                TypeName = type.answer_type_name,
                Original = original.Title,
                Email = input.email_data,
                Files = CheckFiles(input.email_data, master.files, "answer_master_type_id " + reg.answer_master_type_id)
            };
            return Store(document, authority);
        }

        // Checks the email's files against the type's file fields; gives the lines for the item page.
        static List<string> CheckFiles(email_data email, file[] fields, string owner)
        {
            var lines = new List<string>();
            var files = email.email_files ?? new email_file[0];
            foreach (var f in files)
            {
                var field = (fields ?? new file[0]).FirstOrDefault(x => x.file_field_id == f.file_field_id);
                if (field == null)
                    throw new DhsFault("file_field_id " + f.file_field_id + " is not a file field of " + owner);
                if (field.file_field_type == 1 && files.Count(x => x.file_field_id == f.file_field_id) > 1)
                    throw new DhsFault("file_field_id " + f.file_field_id + " (" + field.file_field_name
                                       + ") is a single-file field but got more than one file");
                lines.Add(field.file_field_name + ": " + f.file_name + " ("
                          + (f.file_content == null ? 0 : f.file_content.Length) + " baiti)");
            }
            return lines;
        }

        item_data Store(DhsDocument document, string authority)
        {
            lock (sync)
            {
                document.Id = nextId++;
                documents.Add(document);
            }
            return new item_data { item_id = document.Id, item_link = "http://" + authority + "/item/" + document.Id };
        }

        // ---- GET: the item pages ----

        void Get(HttpListenerContext context)
        {
            var path = context.Request.Url.AbsolutePath;
            if (path == "/")
            {
                SendText(context.Response, 200, "DHS stand-in");
                return;
            }
            long id;
            DhsDocument document = null;
            if (path.StartsWith("/item/") && long.TryParse(path.Substring("/item/".Length), out id))
                lock (sync)
                    document = documents.FirstOrDefault(d => d.Id == id);
            if (document == null)
            {
                SendText(context.Response, 404, "Not found");
                return;
            }
            Send(context.Response, 200, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(Page(document)));
        }

        static string Page(DhsDocument d)
        {
            var email = d.Email;
            var html = new StringBuilder();
            html.Append("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>Dokument ").Append(d.Id)
                .Append("</title></head>\n<body>\n<h1>").Append(E(d.TypeName)).Append(" nr ").Append(d.Id).Append("</h1>\n<table>\n");
            Row(html, "Dokumendi liik", d.TypeName);
            if (d.Original != null)
            {
                Row(html, "Algdokument", d.Original);
            }
            else
            {
                Row(html, "Register", d.Register);
                Row(html, "Asukoht", d.Location);
            }
            Row(html, "Saatja", email.email_from);
            Row(html, "Saaja", email.email_to);
            Row(html, "Teema", email.email_subject);
            Row(html, "Kuupäev", email.email_date);
            Row(html, "Message-ID", email.email_msoid);
            html.Append("</table>\n<h2>Sisu</h2>\n<pre>").Append(E(email.email_body)).Append("</pre>\n<h2>Failid</h2>\n<ul>\n");
            foreach (var line in d.Files)
                html.Append("<li>").Append(E(line)).Append("</li>\n");
            html.Append("</ul>\n</body></html>\n");
            return html.ToString();
        }

        static void Row(StringBuilder html, string label, string value)
        {
            html.Append("<tr><th>").Append(E(label)).Append("</th><td>").Append(E(value)).Append("</td></tr>\n");
        }

        static string E(string text)
        {
            return (text ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;")
                .Replace("\"", "&quot;").Replace("'", "&#39;");
        }
    }

    // An error that goes back to the client as a SOAP fault with this message.
    public class DhsFault : Exception
    {
        public DhsFault(string message) : base(message)
        {
        }
    }
}

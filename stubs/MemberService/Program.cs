// Stand-in for the vendor's MemberService SOAP web service (part of stubs/): the SOAP 1.1 host,
// a plain HttpListener (Debian's xsp4 does not run under this Mono).
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace MemberServiceStub
{
    /// <summary>
    /// 在 http://127.0.0.1:端口/MemberService.asmx 上应答 SOAP 1.1（document/literal/wrapped，命名空间 http://tempuri.org/）：
    /// 按 Body 的第一个元素名找 MemberServiceImpl 的方法，按参数名反序列化各参数，调用后写回 XxxResponse/XxxResult；
    /// 出错时答 HTTP 500 和 SOAP Fault。端口取命令行中的数字（默认 8090），数据取 exe 旁的 seed.xml。
    /// </summary>
    public static class Program
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string ServiceNs = "http://tempuri.org/";
        private static readonly ConcurrentDictionary<string, XmlSerializer> serializers = new ConcurrentDictionary<string, XmlSerializer>();
        private static MemberServiceImpl service;

        public static void Main(string[] args)
        {
            int port = 8090;
            foreach (string arg in args)
            {
                int.TryParse(arg, out port);
            }
            service = new MemberServiceImpl(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"));

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("MemberService stand-in listening on http://127.0.0.1:{0}/MemberService.asmx", port);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(state => Handle((HttpListenerContext)state), context);
            }
        }

        /// <summary>
        /// 处理一个请求
        /// </summary>
        private static void Handle(HttpListenerContext context)
        {
            try
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlElement body = request.DocumentElement["Body", SoapNs];
                XmlElement call = body == null ? null : body.SelectSingleNode("*") as XmlElement;
                // Dispatch goes by the local name of the first Body element; the SOAPAction header
                // and the element's namespace are not read, whereas an ASP.NET .asmx service
                // routes on SOAPAction by default.
                MethodInfo method = call == null ? null : typeof(MemberServiceImpl).GetMethod(call.LocalName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (method == null)
                {
                    throw new InvalidOperationException("Unknown operation: " + (call == null ? "(empty body)" : call.LocalName));
                }

                ParameterInfo[] parameters = method.GetParameters();
                object[] values = new object[parameters.Length];
                for (int i = 0; i < parameters.Length; i++)
                {
                    XmlElement element = call[parameters[i].Name, ServiceNs];
                    if (element != null)
                    {
                        values[i] = Serializer(parameters[i].ParameterType, parameters[i].Name).Deserialize(new XmlNodeReader(element));
                    }
                }
                object result = method.Invoke(service, values);

                Send(context, 200, "text/xml; charset=utf-8", Envelope(writer =>
                {
                    writer.WriteStartElement(method.Name + "Response", ServiceNs);
                    if (result != null)
                    {
                        Serializer(method.ReturnType, method.Name + "Result").Serialize(writer, result);
                    }
                    writer.WriteEndElement();
                }));
            }
            catch (Exception ex)
            {
                Exception error = ex is TargetInvocationException ? ex.InnerException : ex;
                Console.Error.WriteLine(error);
                Send(context, 500, "text/xml; charset=utf-8", Envelope(writer =>
                {
                    writer.WriteStartElement("soap", "Fault", SoapNs);
                    writer.WriteElementString("faultcode", "soap:Server");
                    writer.WriteElementString("faultstring", error.Message);
                    writer.WriteElementString("detail", string.Empty);
                    writer.WriteEndElement();
                }));
            }
        }

        /// <summary>
        /// 元素名为 name、命名空间为 http://tempuri.org/ 的序列化器（缓存）
        /// </summary>
        private static XmlSerializer Serializer(Type type, string name)
        {
            return serializers.GetOrAdd(type.FullName + " " + name, key => new XmlSerializer(type, new XmlRootAttribute(name) { Namespace = ServiceNs }));
        }

        /// <summary>
        /// 写出 soap:Envelope/soap:Body，正文由 writeBody 写
        /// </summary>
        private static byte[] Envelope(Action<XmlWriter> writeBody)
        {
            MemoryStream stream = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("soap", "Envelope", SoapNs);
                writer.WriteAttributeString("xmlns", "xsi", null, XmlSchema.InstanceNamespace);
                writer.WriteAttributeString("xmlns", "xsd", null, XmlSchema.Namespace);
                writer.WriteStartElement("soap", "Body", SoapNs);
                writeBody(writer);
                writer.WriteEndDocument();
            }
            return stream.ToArray();
        }

        private static void Send(HttpListenerContext context, int status, string contentType, byte[] content)
        {
            try
            {
                context.Response.StatusCode = status;
                context.Response.KeepAlive = false; // 不复用连接：免得客户端在服务端关闭空闲连接时写入
                context.Response.ContentType = contentType;
                context.Response.ContentLength64 = content.Length;
                context.Response.OutputStream.Write(content, 0, content.Length);
                context.Response.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Could not answer: " + ex.Message);
            }
        }
    }
}

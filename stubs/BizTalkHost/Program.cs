// Stand-in for BizTalk Server's host: does BizTalk's part with the project's artifacts, one command
// a kind of artifact. Results go to standard output; a refusal or an error to standard error, exit code 1.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.Core;

namespace BizTalkHost
{
    public static class Program
    {
        private const string Usage = @"usage:
  BizTalkHost validate <assembly> <schema class> <instance.xml>
  BizTalkHost map      <assembly> <map class> <input.xml>
  BizTalkHost receive  <assembly> <port type class> <operation> <document.xml>
  BizTalkHost receive  <assembly> <message type class> <document.xml>
  BizTalkHost run      <assembly> <orchestration class>
  BizTalkHost http     <url prefix> <folder>";

        private sealed class ServiceProxy : IServiceProxy
        {
        }

        public static int Main(string[] args)
        {
            try
            {
                string command = args.Length > 2 ? args[0] : null;
                if (command == "validate" && args.Length == 4)
                {
                    return Validate((SchemaBase)Activator.CreateInstance(LoadType(args[1], args[2])), args[3]);
                }
                if (command == "map" && args.Length == 4)
                {
                    TransformBase map = (TransformBase)Activator.CreateInstance(LoadType(args[1], args[2]));
                    map.Transform.Transform(args[3], map.TransformArgs, Console.Out);
                    Console.WriteLine();
                    return 0;
                }
                if (command == "receive" && args.Length == 5)
                {
                    return ReceiveOnPort(LoadType(args[1], args[2]), args[3], args[4]);
                }
                if (command == "receive" && args.Length == 4)
                {
                    return Receive(LoadType(args[1], args[2]), args[3]);
                }
                if (command == "run" && args.Length == 3)
                {
                    return Run(LoadType(args[1], args[2]));
                }
                if (command == "http")
                {
                    Listen(args[1], args[2]);
                }
                Console.Error.WriteLine(Usage);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine((ex.InnerException ?? ex).Message);
            }
            return 1;
        }

        // the class from the assembly, whose references are taken from the assembly's own folder
        private static Type LoadType(string assemblyPath, string className)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(assemblyPath));
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string file = Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            Type type = Assembly.LoadFrom(assemblyPath).GetType(className);
            if (type == null)
            {
                throw new ArgumentException(className + " is not in " + assemblyPath);
            }
            return type;
        }

        private static int Validate(SchemaBase schema, string instance)
        {
            List<string> errors = new List<string>();
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ValidationType = ValidationType.Schema;
            settings.Schemas.Add(schema.Schema);
            settings.ValidationEventHandler += (sender, e) => errors.Add(string.Format("line {0}: {1}", e.Exception.LineNumber, e.Message));
            using (XmlReader reader = XmlReader.Create(instance, settings))
            {
                reader.MoveToContent();
                if (reader.NamespaceURI != schema.Schema.TargetNamespace || Array.IndexOf(schema.RootNodes, reader.LocalName) < 0)
                {
                    errors.Add(string.Format("line {0}: {1}#{2} is not a root of {3}", ((IXmlLineInfo)reader).LineNumber, reader.NamespaceURI, reader.LocalName, schema.GetType().FullName));
                }
                while (reader.Read())
                {
                }
            }
            foreach (string error in errors)
            {
                Console.Error.WriteLine(error);
            }
            if (errors.Count > 0)
            {
                return 1;
            }
            Console.WriteLine("{0} is a valid instance of {1}", instance, schema.GetType().FullName);
            return 0;
        }

        // binds a port of the port type and receives the document as the operation's request
        private static int ReceiveOnPort(Type portType, string operation, string document)
        {
            PortBase port = (PortBase)Activator.CreateInstance(portType, 0, new ServiceProxy());
            OperationInfo info = (OperationInfo)((Hashtable)portType.GetProperty("OperationsInformation").GetValue(null, null))[operation];
            if (info == null)
            {
                throw new ArgumentException(port.GetType().FullName + " has no operation " + operation);
            }
            Console.WriteLine("Port type {0}, operation {1} ({2})", portType.FullName, info.Name, info.Flow);
            if (Receive(info.RequestType, document) != 0)
            {
                return 1;
            }
            if (info.ResponseType != null)
            {
                Console.WriteLine("Waiting for the response: message type {0} ({1})", info.ResponseType.FullName, MessageTypeOf(info.ResponseType));
            }
            return 0;
        }

        // creates the message and loads the document into its part, if it is of the message's type
        private static int Receive(Type messageType, string document)
        {
            XmlDocument content = new XmlDocument();
            content.Load(document);
            string received = content.DocumentElement.NamespaceURI + "#" + content.DocumentElement.LocalName;
            string expected = MessageTypeOf(messageType);
            if (received != expected)
            {
                Console.Error.WriteLine("Refused: the document is {0}, not {1}", received, expected);
                return 1;
            }
            XMessage message = (XMessage)Activator.CreateInstance(messageType, "msg", null);
            message[0].LoadFrom(content);
            Console.WriteLine("Message type {0} ({1})", messageType.FullName, received);
            Console.WriteLine("Part {0}: {1}", message[0].Name, ((XmlDocument)message[0].RetrieveAs(typeof(XmlDocument))).OuterXml);
            return 0;
        }

        private static string MessageTypeOf(Type messageType)
        {
            return ((MessageTypeAttribute)Attribute.GetCustomAttribute(messageType, typeof(MessageTypeAttribute))).MessageType;
        }

        // activates the orchestration and runs it to its end
        private static int Run(Type orchestration)
        {
            BTXEvents tracker = new BTXEvents();
            BTXService service = (BTXService)Activator.CreateInstance(orchestration, Guid.NewGuid(), new BTXSession(), tracker);
            // Unlike BizTalk Server, where a message the orchestration subscribes to activates it
            // inside a host instance, here it starts directly under a new instance GUID and runs
            // to its end on the calling thread.
            service.Run();
            foreach (string fired in tracker.Fired)
            {
                Console.WriteLine(fired);
            }
            Console.WriteLine(service.IsDone ? "{0} completed" : "{0} did not complete", orchestration.FullName);
            return service.IsDone ? 0 : 1;
        }

        // an HTTP receive location with the XML receive pipeline: each well-formed document posted is
        // published into the folder and answered 202 Accepted; a body that isn't XML is answered 500
        private static void Listen(string prefix, string folder)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Listening on {0}, publishing to {1}", prefix, folder);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                XmlDocument content = new XmlDocument();
                try
                {
                    content.Load(context.Request.InputStream);
                    // Unlike BizTalk Server, which publishes a received message to its MessageBox
                    // database, this writes the document to the folder as a file named by a fresh
                    // GUID.
                    content.Save(Path.Combine(folder, Guid.NewGuid() + ".xml"));
                    context.Response.StatusCode = (int)HttpStatusCode.Accepted;
                    context.Response.StatusDescription = "Accepted";
                }
                catch (XmlException ex)
                {
                    Console.Error.WriteLine(ex.Message);
                    context.Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                }
                context.Response.Close();
            }
        }
    }
}

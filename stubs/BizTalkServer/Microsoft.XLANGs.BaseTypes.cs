// Stand-in for BizTalk Server's Microsoft.XLANGs.BaseTypes: the attributes, the schema and map
// base classes and the message part that the project's BizTalk artifacts are compiled against.
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Xsl;

namespace Microsoft.XLANGs.BaseTypes
{
    public enum EXLangSAccess { eNone, ePublic, eInternal }

    public enum EXLangSMessageInfo { eNone = 0, eThirdKind = 4 }

    public enum EXLangSServiceInfo { eNone }

    public enum EXLangSCallCompensationInfo { eNone }

    public enum SchemaTypeEnum { Document }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class MessageTypeAttribute : Attribute
    {
        public MessageTypeAttribute(EXLangSAccess access, EXLangSMessageInfo info, string name, Type[] partSchemas, string[] partNames, Type[] partTypes, int bodyPart, string messageType)
        {
            MessageType = messageType;
        }

        // namespace#root of the documents that the message type takes
        public string MessageType { get; private set; }
    }

    public sealed class BPELExportableAttribute : Attribute
    {
        public BPELExportableAttribute(bool exportable) { }
    }

    public sealed class PortTypeAttribute : Attribute
    {
        public PortTypeAttribute(EXLangSAccess access, string name) { }
    }

    public sealed class PortTypeOperationAttribute : Attribute
    {
        public PortTypeOperationAttribute(string name, Type[] messageTypes, string[] faultNames) { }
    }

    public sealed class ServiceAttribute : Attribute
    {
        public ServiceAttribute(EXLangSAccess access, EXLangSServiceInfo info) { }
    }

    public sealed class ServiceCallTreeAttribute : Attribute
    {
        public ServiceCallTreeAttribute(Type[] invoked, Type[] called, Type[] execed) { }
    }

    public sealed class CallCompensationAttribute : Attribute
    {
        public CallCompensationAttribute(EXLangSCallCompensationInfo info, string[] compensated, string[] called) { }
    }

    public sealed class SchemaTypeAttribute : Attribute
    {
        public SchemaTypeAttribute(SchemaTypeEnum type) { }
    }

    public sealed class SchemaAttribute : Attribute
    {
        public SchemaAttribute(string targetNamespace, string rootNode) { }
    }

    public sealed class SchemaRootsAttribute : Attribute
    {
        public SchemaRootsAttribute(string[] roots) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class SchemaReferenceAttribute : Attribute
    {
        public SchemaReferenceAttribute(string name, Type schema) { }
    }

    [Serializable]
    public abstract class SchemaBase
    {
        public abstract string XmlContent { get; }

        public abstract string[] RootNodes { get; }

        protected abstract object RawSchema { get; set; }

        // the schema class's XSD, parsed once and kept in RawSchema
        public XmlSchema Schema
        {
            get
            {
                if (RawSchema == null)
                {
                    RawSchema = XmlSchema.Read(new StringReader(XmlContent), null);
                }
                return (XmlSchema)RawSchema;
            }
        }
    }

    public abstract class TransformBase
    {
        public abstract string XmlContent { get; }

        public abstract string XsltArgumentListContent { get; }

        public abstract string[] SourceSchemas { get; }

        public abstract string[] TargetSchemas { get; }

        // the map's stylesheet, with its msxsl:script blocks compiled
        public XslCompiledTransform Transform
        {
            get
            {
                XslCompiledTransform transform = new XslCompiledTransform();
                transform.Load(XmlReader.Create(new StringReader(XmlContent)), new XsltSettings(false, true), null);
                return transform;
            }
        }

        // an instance of each extension object's class, under its namespace
        public XsltArgumentList TransformArgs
        {
            get
            {
                XsltArgumentList args = new XsltArgumentList();
                XmlDocument list = new XmlDocument();
                list.LoadXml(XsltArgumentListContent);
                foreach (XmlElement extension in list.SelectNodes("/ExtensionObjects/ExtensionObject"))
                {
                    // BizTalk takes the signed assembly from the GAC; here the one built beside the map is taken
                    AssemblyName name = new AssemblyName(extension.GetAttribute("AssemblyName"));
                    name.SetPublicKeyToken(null);
                    args.AddExtensionObject(extension.GetAttribute("Namespace"), Assembly.Load(name).CreateInstance(extension.GetAttribute("ClassName")));
                }
                return args;
            }
        }
    }

    [Serializable]
    public abstract class XLANGPart
    {
        private XmlDocument content;

        public abstract string Name { get; }

        public void LoadFrom(object source)
        {
            // This stub accepts only an XmlDocument and throws InvalidCastException for anything
            // else, such as a Stream, which BizTalk's XLANGPart.LoadFrom takes.
            content = (XmlDocument)source;
        }

        public object RetrieveAs(Type t)
        {
            // Here t is ignored, and the stored XmlDocument is returned (null before LoadFrom);
            // BizTalk converts the part to the requested type, such as Stream.
            return content;
        }
    }
}

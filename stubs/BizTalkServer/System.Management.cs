// Stand-in for WMI (System.Management) on a BizTalk server: the instances that each WMI namespace
// holds are read from Wmi.xml in the BizTalk group's data folder, one element an instance.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using BizTalkServer;

namespace System.Management
{
    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message)
        {
        }
    }

    public class ManagementObjectSearcher
    {
        private readonly string scope;
        private readonly string query;

        public ManagementObjectSearcher(string scope, string query)
        {
            this.scope = scope;
            this.query = query;
        }

        // runs "Select * from CLASS [where PROPERTY = 'VALUE' [and ...]]" over the scope's instances
        public List<ManagementObject> Get()
        {
            Match select = Regex.Match(query, @"^\s*select\s+\*\s+from\s+(\w+)(?:\s+where\s+(.*))?$", RegexOptions.IgnoreCase);
            if (!select.Success)
            {
                throw new ManagementException("Invalid query: " + query);
            }
            XmlDocument wmi = new XmlDocument();
            wmi.Load(Path.Combine(BizTalkGroupData.Folder, "Wmi.xml"));
            List<ManagementObject> found = new List<ManagementObject>();
            foreach (XmlElement instance in wmi.SelectNodes("/Wmi/Namespace[@Name='" + scope + "']/" + select.Groups[1].Value))
            {
                bool matches = true;
                // All name = 'value' pairs are ANDed, so an or is read as and, and conditions in
                // other forms, such as like, are skipped, unlike real WQL.
                foreach (Match condition in Regex.Matches(select.Groups[2].Value, @"(\w+)\s*=\s*'([^']*)'"))
                {
                    matches &= instance.GetAttribute(condition.Groups[1].Value) == condition.Groups[2].Value;
                }
                if (matches)
                {
                    found.Add(new ManagementObject(instance));
                }
            }
            return found;
        }
    }

    public class ManagementObject
    {
        private readonly XmlElement instance;

        internal ManagementObject(XmlElement instance)
        {
            this.instance = instance;
        }

        public PropertyDataCollection Properties
        {
            get { return new PropertyDataCollection(instance); }
        }
    }

    public class PropertyDataCollection
    {
        private readonly XmlElement instance;

        internal PropertyDataCollection(XmlElement instance)
        {
            this.instance = instance;
        }

        public PropertyData this[string propertyName]
        {
            get
            {
                XmlAttribute property = instance.GetAttributeNode(propertyName);
                if (property == null)
                {
                    throw new ManagementException("Not found: " + propertyName);
                }
                return new PropertyData(property);
            }
        }
    }

    public class PropertyData
    {
        private readonly XmlAttribute property;

        internal PropertyData(XmlAttribute property)
        {
            this.property = property;
        }

        public object Value
        {
            // The value comes back here as a string, where WMI gives typed values such as bool or
            // uint32.
            get { return property.Value; }
            set { property.Value = Convert.ToString(value); }
        }
    }
}

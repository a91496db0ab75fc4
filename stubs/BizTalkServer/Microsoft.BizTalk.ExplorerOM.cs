// Stand-in for BizTalk Server's ExplorerOM: the management database that the connection string names
// is the file DATABASE.xml in the BizTalk group's data folder, one element a port.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using BizTalkServer;

namespace Microsoft.BizTalk.ExplorerOM
{
    public class BtsCatalogExplorer
    {
        private XmlDocument database;

        // SERVER=...;DATABASE=...;...
        public string ConnectionString { get; set; }

        public List<ReceivePort> ReceivePorts
        {
            get { return Ports<ReceivePort>("ReceivePort"); }
        }

        public List<SendPort> SendPorts
        {
            get { return Ports<SendPort>("SendPort"); }
        }

        // writes the changes made to the ports back to the database
        public void SaveChanges()
        {
            // Unlike BizTalk's ExplorerOM, which commits to the SQL Server management database,
            // this stub rewrites the whole XML file from the document it loaded on first use.
            Database.Save(DatabaseFile);
        }

        private string DatabaseFile
        {
            get
            {
                string name = Regex.Match(ConnectionString, @"DATABASE=([^;]+)", RegexOptions.IgnoreCase).Groups[1].Value;
                return Path.Combine(BizTalkGroupData.Folder, name + ".xml");
            }
        }

        private XmlDocument Database
        {
            get
            {
                if (database == null)
                {
                    database = new XmlDocument();
                    database.Load(DatabaseFile);
                }
                return database;
            }
        }

        private List<T> Ports<T>(string kind) where T : CatalogPort, new()
        {
            List<T> ports = new List<T>();
            foreach (XmlElement row in Database.DocumentElement.SelectNodes(kind))
            {
                ports.Add(new T { Row = row });
            }
            return ports;
        }
    }

    public abstract class CatalogPort
    {
        internal XmlElement Row;

        public string Name
        {
            get { return Row.GetAttribute("Name"); }
        }

        public bool RouteFailedMessage
        {
            get { return XmlConvert.ToBoolean(Row.GetAttribute("RouteFailedMessage")); }
            set { Row.SetAttribute("RouteFailedMessage", XmlConvert.ToString(value)); }
        }
    }

    public class ReceivePort : CatalogPort
    {
    }

    public class SendPort : CatalogPort
    {
    }
}

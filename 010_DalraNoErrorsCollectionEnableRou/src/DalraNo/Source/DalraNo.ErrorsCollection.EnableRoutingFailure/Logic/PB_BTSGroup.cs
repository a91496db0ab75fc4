/*
 * Represents one BizTalk group found through WMI and exposes its ports through ExplorerOM.
 * GetGroups runs the WMI query from PBErrorHandlerConstants and builds one instance for each
 * returned group-setting object. Each constructor reads the management database server and name
 * from that object through the base class. It then builds an integrated-security connection string
 * and points a new BtsCatalogExplorer at it. The port methods enumerate that catalog and return
 * either names or PB_BTSSendPort and PB_BTSReceivePort wrappers, while the string properties read
 * or write the WMI object's fields by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using Microsoft.BizTalk.ExplorerOM;
using System.Diagnostics;

namespace DalraNo.ErrorsCollection.Logic
{
    public class PB_BTSGroup : PB_MgmtObjectBase
    {
        #region Public properties
        /// <summary>
        /// Catalog connected to this group's management database by the constructor. It stays null
        /// if building the explorer or its connection string threw, and the port methods below then
        /// fail when they dereference it.
        /// </summary>
        public BtsCatalogExplorer Cat = null;
        #endregion

        #region Static Members
        /// <summary>
        /// Composite format for Windows authentication: {0} is the database server and {1} the
        /// database name.
        /// </summary>
        public static readonly string isspconnectionstring = "SERVER={0};DATABASE={1};Integrated Security=SSPI";
        /// <summary>
        /// Composite format for a SQL login: {2} and {3} take the login ID and password as given,
        /// with no escaping of characters such as semicolons.
        /// </summary>
        public static readonly string usrconnectionstring = "SERVER={0};DATABASE={1};User Id={2};Password={3}";
        #endregion

        #region Static properties
        #region PNames
        /// <summary>
        /// Names passed to GetProperty and SetProperty. Each must match a property of the WMI
        /// group-setting object exactly, or reads return an empty string and writes are swallowed.
        /// </summary>
        public static readonly string PNBamDBName = "BamDBName";
        public static readonly string PNBamDBServerName = "BamDBServerName";
        public static readonly string PNBizTalkAdministratorGroup = "BizTalkAdministratorGroup";
        public static readonly string PNCaption = "Caption";
        public static readonly string PNConfigurationCacheRefreshInterval = "ConfigurationCacheRefreshInterval";
        public static readonly string PNDescription = "Description";
        public static readonly string PNGlobalTrackingOption = "GlobalTrackingOption";
        public static readonly string PNLMSFragmentSize = "LMSFragmentSize";
        public static readonly string PNLMSThreshold = "LMSThreshold";
        public static readonly string PNMajorVersion = "MajorVersion";
        public static readonly string PNMgmtDbName = "MgmtDbName";
        public static readonly string PNMgmtDbServerName = "MgmtDbServerName";
        public static readonly string PNMinorVersion = "MinorVersion";
        public static readonly string PNName = "Name";
        public static readonly string PNRuleEngineDBName = "RuleEngineDBName";
        public static readonly string PNRuleEngineDBServerName = "RuleEngineDBServerName";
        public static readonly string PNSettingID = "SettingID";
        public static readonly string PNSignCertComment = "SignCertComment";
        public static readonly string PNSignCertThumbprint = "SignCertThumbprint";
        public static readonly string PNSSOServerName = "SSOServerName";
        public static readonly string PNSubscriptionDBName = "SubscriptionDBName";
        public static readonly string PNSubscriptionDBServerName = "SubscriptionDBServerName";
        public static readonly string PNTrackingAnalysisDBName = "TrackingAnalysisDBName";
        public static readonly string PNTrackingAnalysisDBServerName = "TrackingAnalysisDBServerName";
        public static readonly string PNTrackingDBName = "TrackingDBName";
        public static readonly string PNTrackingDBServerName = "TrackingDBServerName";
        #endregion
        #endregion

        #region Constructor
        /// <summary>
        /// The base constructor stores btsrvr first, so the property reads below already see the
        /// WMI object.
        /// </summary>
        public PB_BTSGroup(ManagementObject btsrvr)
            : base(btsrvr)
        {
            try
            {
                // Missing or null values come back as empty strings, which gives a connection
                // string such as SERVER=;DATABASE=;Integrated Security=SSPI rather than an
                // exception here.
                string mgmtdbsrvrname = this.MgmtDbServerName;
                string mgmtdbname = this.MgmtDbName;
                // Integrated security is always chosen here, so that branch ignores the empty
                // login and password.
                string connstring = GetConnectionString(mgmtdbsrvrname, mgmtdbname, true, string.Empty, string.Empty);
                this.Cat = new BtsCatalogExplorer();
                this.Cat.ConnectionString = connstring;
            }
            catch (Exception ex)
            {
                // Failures are only written to debug output; the new object still reaches the
                // caller, possibly with Cat null.
                Debug.WriteLine(ex.ToString());
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Capacity is preset to the catalog's send port count, and names are added in the
        /// catalog's enumeration order. Each call enumerates Cat afresh, so Cat must be non-null.
        /// </summary>
        public List<string> GetSendPortsList() {
            List<string> ret = new List<string>(this.Cat.SendPorts.Count);
            foreach (SendPort port in this.Cat.SendPorts) {
                ret.Add(port.Name);
            }
            return ret;
        }

        /// <summary>
        /// Same pattern as GetSendPortsList, applied to the catalog's receive ports.
        /// </summary>
        public List<string> GetReceivePortsList()
        {
            List<string> ret = new List<string>(this.Cat.ReceivePorts.Count);
            foreach (ReceivePort port in this.Cat.ReceivePorts)
            {
                ret.Add(port.Name);
            }
            return ret;
        }

        /// <summary>
        /// Wraps each ExplorerOM send port so callers can read or toggle its failed-message
        /// routing; each wrapper holds a reference to the port object returned by the enumeration.
        /// </summary>
        public List<PB_BTSSendPort> GetSendPorts()
        {
            List<PB_BTSSendPort> ret = new List<PB_BTSSendPort>(this.Cat.SendPorts.Count);
            foreach (SendPort port in this.Cat.SendPorts)
            {
                ret.Add(new PB_BTSSendPort(port));
            }
            return ret;
        }

        /// <summary>
        /// Receive-port counterpart of GetSendPorts, with one wrapper for each catalog receive
        /// port.
        /// </summary>
        public List<PB_BTSReceivePort> GetReceivePorts()
        {
            List<PB_BTSReceivePort> ret = new List<PB_BTSReceivePort>(this.Cat.ReceivePorts.Count);
            foreach (ReceivePort port in this.Cat.ReceivePorts)
            {
                ret.Add(new PB_BTSReceivePort(port));
            }
            return ret;
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// Picks the format by issp. For example, ("SRV1", "MgmtDb", true, "", "") gives
        /// SERVER=SRV1;DATABASE=MgmtDb;Integrated Security=SSPI. With issp false, login "u" and
        /// password "p", it gives SERVER=SRV1;DATABASE=MgmtDb;User Id=u;Password=p. Null arguments
        /// format as empty text.
        /// </summary>
        public static string GetConnectionString(string dbsrvr, string database, bool issp, string loginID, string password)
        {
            string ret = string.Empty;
            if (issp)
            {
                ret = string.Format(isspconnectionstring, dbsrvr, database);
            }
            else
            {
                ret = string.Format(usrconnectionstring, dbsrvr, database, loginID, password);
            }
            return ret;
        }

        /// <summary>
        /// Queries the local WMI BizTalk namespace for group-setting instances and wraps each one.
        /// An exception part-way, such as a missing namespace, goes to debug output and the groups
        /// built so far are returned. An empty list can therefore mean either no groups or a failed
        /// query.
        /// </summary>
        public static List<PB_BTSGroup> GetGroups()
        {
            List<PB_BTSGroup> btsgroups = new List<PB_BTSGroup>();
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(PBErrorHandlerConstants.BizTalkSearchStr1, PBErrorHandlerConstants.BizTalkSelectStr1);
                foreach (ManagementObject btsrvr in searcher.Get())
                {
                    PB_BTSGroup currentgroup = new PB_BTSGroup(btsrvr);
                    btsgroups.Add(currentgroup);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
            return btsgroups;
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Each property below forwards to GetProperty or SetProperty with its matching PN name. A
        /// getter therefore returns an empty string when the WMI value is absent or null, and a
        /// setter changes the value on the wrapped ManagementObject.
        /// </summary>
        public string BamDBName
        {
            get
            {
                return GetProperty(PNBamDBName);
            }
            set
            {
                SetProperty(PNBamDBName, value);
            }
        }
        public string BamDBServerName
        {
            get
            {
                return GetProperty(PNBamDBServerName);
            }
            set
            {
                SetProperty(PNBamDBServerName, value);
            }
        }
        public string BizTalkAdministratorGroup
        {
            get
            {
                return GetProperty(PNBizTalkAdministratorGroup);
            }
            set
            {
                SetProperty(PNBizTalkAdministratorGroup, value);
            }
        }
        public string Caption
        {
            get
            {
                return GetProperty(PNCaption);
            }
            set
            {
                SetProperty(PNCaption, value);
            }
        }
        public string ConfigurationCacheRefreshInterval
        {
            get
            {
                return GetProperty(PNConfigurationCacheRefreshInterval);
            }
            set
            {
                SetProperty(PNConfigurationCacheRefreshInterval, value);
            }
        }
        public string Description
        {
            get
            {
                return GetProperty(PNDescription);
            }
            set
            {
                SetProperty(PNDescription, value);
            }
        }
        /// <summary>
        /// Read-only here: no setter is exposed, as for several properties further down.
        /// </summary>
        public string GlobalTrackingOption
        {
            get
            {
                return GetProperty(PNGlobalTrackingOption);
            }
        }
        public string LMSFragmentSize
        {
            get
            {
                return GetProperty(PNLMSFragmentSize);
            }
            set
            {
                SetProperty(PNLMSFragmentSize, value);
            }
        }
        public string LMSThreshold
        {
            get
            {
                return GetProperty(PNLMSThreshold);
            }
            set
            {
                SetProperty(PNLMSThreshold, value);
            }
        }
        public string MajorVersion
        {
            get
            {
                return GetProperty(PNMajorVersion);
            }
        }
        /// <summary>
        /// Read by the constructor together with MgmtDbServerName to build the catalog connection
        /// string.
        /// </summary>
        public string MgmtDbName
        {
            get
            {
                return GetProperty(PNMgmtDbName);
            }
        }
        public string MgmtDbServerName
        {
            get
            {
                return GetProperty(PNMgmtDbServerName);
            }
        }
        public string MinorVersion
        {
            get
            {
                return GetProperty(PNMinorVersion);
            }
        }
        /// <summary>
        /// Group name as reported by WMI; an empty string means the property could not be read.
        /// </summary>
        public string Name
        {
            get
            {
                return GetProperty(PNName);
            }
        }
        public string RuleEngineDBName
        {
            get
            {
                return GetProperty(PNRuleEngineDBName);
            }
            set
            {
                SetProperty(PNRuleEngineDBName, value);
            }
        }
        public string RuleEngineDBServerName
        {
            get
            {
                return GetProperty(PNRuleEngineDBServerName);
            }
            set
            {
                SetProperty(PNRuleEngineDBServerName, value);
            }
        }
        /// <summary>
        /// Returned as text like every other property here, whatever its WMI type, so callers that
        /// need a number must parse it.
        /// </summary>
        public string SettingID
        {
            get
            {
                return GetProperty(PNSettingID);
            }
        }
        public string SignCertComment
        {
            get
            {
                return GetProperty(PNSignCertComment);
            }
            set
            {
                SetProperty(PNSignCertComment, value);
            }
        }
        public string SignCertThumbprint
        {
            get
            {
                return GetProperty(PNSignCertThumbprint);
            }
            set
            {
                SetProperty(PNSignCertThumbprint, value);
            }
        }
        public string SSOServerName
        {
            get
            {
                return GetProperty(PNSSOServerName);
            }
        }
        public string SubscriptionDBName
        {
            get
            {
                return GetProperty(PNSubscriptionDBName);
            }
        }
        public string SubscriptionDBServerName
        {
            get
            {
                return GetProperty(PNSubscriptionDBServerName);
            }
        }
        public string TrackingAnalysisDBName
        {
            get
            {
                return GetProperty(PNTrackingAnalysisDBName);
            }
            set
            {
                SetProperty(PNTrackingAnalysisDBName, value);
            }
        }
        /// <summary>
        /// Read-only, unlike TrackingAnalysisDBName above, which has a setter.
        /// </summary>
        public string TrackingAnalysisDBServerName
        {
            get
            {
                return GetProperty(PNTrackingAnalysisDBServerName);
            }
        }
        public string TrackingDBName
        {
            get
            {
                return GetProperty(PNTrackingDBName);
            }
        }
        public string TrackingDBServerName
        {
            get
            {
                return GetProperty(PNTrackingDBServerName);
            }
        }
        #endregion
    }
}

/*
 * Base for WMI-backed objects. It holds one ManagementObject, reads or writes its properties by
 * name as strings, and writes every error to debug output instead of throwing.
 */
using System;
using System.Management;
using System.Diagnostics;

namespace DalraNo.ErrorsCollection.Logic
{
    public class PB_MgmtObjectBase
    {
        #region Static Members
        public static readonly string BTSMgmtScope = @"root\MicrosoftBizTalkServer";
        /// <summary>
        /// {0} is the WMI class and {1} the WHERE condition, inserted exactly as given.
        /// </summary>
        public static readonly string BasicQuery = "Select * from {0} where {1}";
        #endregion

        #region protected members
        protected ManagementObject obj = null;
        #endregion

        #region Constructor
        public PB_MgmtObjectBase(ManagementObject data)
        {
            obj = data;
        }
        #endregion


        #region Methods
        /// <summary>
        /// Replaces the held object with the last instance the query returns. When nothing matches
        /// or the query fails, obj keeps its previous value.
        /// </summary>
        public void SetObject(string table, string filter)
        {
            try
            {
                string Query = string.Format(BasicQuery, table, filter);
                ManagementObjectSearcher Searcher = new ManagementObjectSearcher(BTSMgmtScope, Query);
                foreach (ManagementObject tObj in Searcher.Get())
                {
                    obj = tObj;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Returns an empty string when obj is null, the name is unknown or the value is null,
        /// since each of those cases throws inside the try.
        /// </summary>
        public string GetProperty(string propName)
        {
            string ret = string.Empty;
            try
            {
                ret = obj.Properties[propName].Value.ToString();
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
            return ret;
        }

        /// <summary>
        /// Writes into the held ManagementObject's property collection; an unknown name or a
        /// rejected value is logged to debug output and otherwise ignored.
        /// </summary>
        public void SetProperty(string propName, string val)
        {
            try
            {
                obj.Properties[propName].Value = val;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }
        #endregion
    }
}

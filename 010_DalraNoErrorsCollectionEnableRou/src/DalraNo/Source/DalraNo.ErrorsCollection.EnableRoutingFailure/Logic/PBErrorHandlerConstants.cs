/*
 * Holds the WMI namespace path and query that list every BizTalk group setting instance.
 */
using System.Linq;

namespace DalraNo.ErrorsCollection.Logic
{
    public class PBErrorHandlerConstants
    {
        public static readonly string BizTalkSearchStr1 = @"root\MicrosoftBizTalkServer";
        public static readonly string BizTalkSelectStr1 = "Select * from MSBTS_GroupSetting";
        public PBErrorHandlerConstants()
        {
        }
    }
}

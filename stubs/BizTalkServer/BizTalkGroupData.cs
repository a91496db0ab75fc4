// Stand-in for a BizTalk group's stores: the folder of files that the WMI and ExplorerOM stand-ins read.
using System;
using System.IO;

namespace BizTalkServer
{
    internal static class BizTalkGroupData
    {
        public const string FolderVariable = "BIZTALK_GROUP_DATA";

        // the folder that BIZTALK_GROUP_DATA names, else the BizTalkGroup folder copied beside the build
        public static string Folder
        {
            get
            {
                return Environment.GetEnvironmentVariable(FolderVariable)
                    ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BizTalkGroup");
            }
        }
    }
}

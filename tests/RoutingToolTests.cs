/*
 * Tests the routing tool and the group classes against a copy of the group data files. The copy is
 * found through BIZTALK_GROUP_DATA, which the constructor sets and Dispose clears. After the tool
 * runs through its Main, the group is loaded again, so the tests check what was saved and not only
 * what was printed. Test parallelization is off for the assembly, which this relies on because the
 * variable and Console are shared by the whole process.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DalraNo.ErrorsCollection.Logic;
using Xunit;

namespace BTSPracCourse.Tests
{
    // Each test works on its own copy of the stand-in BizTalk group.
    public class RoutingToolTests : IDisposable
    {
        /// <summary>
        /// xunit creates a new instance for each test, so each test gets its own Guid-named folder.
        /// </summary>
        private readonly string group = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public RoutingToolTests()
        {
            Directory.CreateDirectory(group);
            // Only the top-level files of the build's group folder are copied.
            foreach (string file in Directory.GetFiles(Programs.Bin("BizTalkGroup")))
            {
                File.Copy(file, Path.Combine(group, Path.GetFileName(file)));
            }
            // The variable is set here, before the test body, so every group lookup in the test
            // reads the copy.
            Environment.SetEnvironmentVariable("BIZTALK_GROUP_DATA", group);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("BIZTALK_GROUP_DATA", null);
            Directory.Delete(group, true);
        }

        /// <summary>
        /// The group is reloaded from the saved data, and Single() requires exactly one group.
        /// Receive ports' flags come first and send ports' after, so the tests' five-element arrays
        /// cover both kinds.
        /// </summary>
        private static bool[] RoutingOfEveryPortSaved()
        {
            PB_BTSGroup saved = PB_BTSGroup.GetGroups().Single();
            return saved.GetReceivePorts().Select(p => p.RouteFailedMessage).Concat(saved.GetSendPorts().Select(p => p.RouteFailedMessage)).ToArray();
        }

        [Fact]
        public void TheToolTurnsRoutingOnForEveryPortAndSavesIt()
        {
            var run = Programs.Start("DalraNo.ErrorsCollection.EnableRoutingFailure");

            Assert.StartsWith("Group BizTalk Group, management database BizTalkMgmtDb on localhost", run.Out);
            Assert.Contains("Receive port BTSPracCourse.RulesEngine.ReceiveOrders: RouteFailedMessage True", run.Out);
            Assert.Equal(new[] { true, true, true, true, true }, RoutingOfEveryPortSaved());
        }

        [Fact]
        public void DisableTurnsRoutingOffAgain()
        {
            // Routing is first turned on so that the disable run has something to turn off; the
            // output of this first run is discarded.
            Programs.Start("DalraNo.ErrorsCollection.EnableRoutingFailure");
            var run = Programs.Start("DalraNo.ErrorsCollection.EnableRoutingFailure", "disable");

            Assert.Contains("Send port BTSPracCourse.Orchestrations.Processor.SendWcfMultiply: RouteFailedMessage False", run.Out);
            Assert.Equal(new[] { false, false, false, false, false }, RoutingOfEveryPortSaved());
        }

        [Fact]
        public void TheConnectionStringIsIntegratedSecurityOrALogin()
        {
            // With the third argument true, the user and password are left out of the string.
            Assert.Equal("SERVER=db1;DATABASE=BizTalkMgmtDb;Integrated Security=SSPI", PB_BTSGroup.GetConnectionString("db1", "BizTalkMgmtDb", true, "sa", "pw"));
            Assert.Equal("SERVER=db1;DATABASE=BizTalkMgmtDb;User Id=sa;Password=pw", PB_BTSGroup.GetConnectionString("db1", "BizTalkMgmtDb", false, "sa", "pw"));
        }

        [Fact]
        public void SetObjectPicksTheInstanceThatTheFilterMatches()
        {
            XDocument wmi = XDocument.Load(Path.Combine(group, "Wmi.xml"));
            // The copy constructor makes a detached copy, which is then renamed and given its own
            // database name.
            XElement second = new XElement(wmi.Descendants("MSBTS_GroupSetting").Single());
            second.SetAttributeValue("Name", "Second Group");
            second.SetAttributeValue("MgmtDbName", "SecondMgmtDb");
            // The copy goes before the original, so it is first in document order. The test then
            // passes only if SetObject picks by the filter and not by position.
            wmi.Descendants("MSBTS_GroupSetting").Single().AddBeforeSelf(second);
            wmi.Save(Path.Combine(group, "Wmi.xml"));

            PB_MgmtObjectBase setting = new PB_MgmtObjectBase(null);
            setting.SetObject("MSBTS_GroupSetting", "Name = 'Second Group'");

            Assert.Equal("SecondMgmtDb", setting.GetProperty(PB_BTSGroup.PNMgmtDbName));
            // An unknown property reads as an empty string rather than throwing.
            Assert.Equal("", setting.GetProperty("NoSuchProperty"));
        }
    }
}

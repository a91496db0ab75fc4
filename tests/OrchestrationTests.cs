/*
 * Runs the TestOrch orchestration through the host's "run" command and checks that it tracks
 * constructor begin at location 0 and constructor end at location 1, then reports completion.
 */
using Xunit;

namespace BTSPracCourse.Tests
{
    public class OrchestrationTests
    {
        [Fact]
        public void TestOrchRunsToCompletionTrackingCtorBeginThenCtorEnd()
        {
            var run = Programs.Host("run", Programs.Bin("BTSPracCourse.Maps.Samples.dll"), "BTSPracCourse.Maps.Samples.TestOrch");

            Assert.Equal(0, run.Code);
            Assert.Equal(new[] { "CtorBegin at location 0", "CtorEnd at location 1", "BTSPracCourse.Maps.Samples.TestOrch completed" }, run.Out.Trim().Split('\n'));
        }
    }
}

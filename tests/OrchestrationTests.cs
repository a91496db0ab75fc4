using BTSPracCourse.Maps.Samples;
using Xunit;

namespace BTSPracCourse.Tests
{
    public class OrchestrationTests
    {
        [Fact]
        public void TestOrchRunsToCompletionTrackingCtorBeginThenCtorEnd()
        {
            var run = Programs.Host("run", typeof(Schema1).Assembly.Location, "BTSPracCourse.Maps.Samples.TestOrch");

            Assert.Equal(0, run.Code);
            Assert.Equal(new[] { "CtorBegin at location 0", "CtorEnd at location 1", "BTSPracCourse.Maps.Samples.TestOrch completed" }, run.Out.Trim().Split('\n'));
        }
    }
}

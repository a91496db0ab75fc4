/*
 * Runs three maps from the samples assembly through the host's "map" command over sample
 * documents, checking the exit code and the printed XML. One test edits a copy of the entries
 * sample so that a price cannot be parsed, and expects a nonzero code with no amounts in the
 * output.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace BTSPracCourse.Tests
{
    public class MapTests
    {
        /// <summary>
        /// Resolved once for the class from the build's output directory rather than xunit's shadow
        /// copy.
        /// </summary>
        private static readonly string Maps = Programs.Bin("BTSPracCourse.Maps.Samples.dll");

        [Fact]
        public void DrugPriceMapMarksUpTheFirstPriceThatIsSet()
        {
            var run = Programs.Host("map", Maps, "BTSPracCourse.Maps.Samples.GreenShieldToDrugPriceMap", Programs.Sample("Entries.xml"));

            Assert.Equal(0, run.Code);
            XElement prices = XElement.Parse(run.Out);
            Assert.Equal(XName.Get("Prices", "http://www.ObdaVia.example/DrugPriceSchema"), prices.Name);
            // Assert.Equal compares the sequences element by element, so order matters as well as
            // the values.
            Assert.Equal(new[] { "02242963", "00559407", "02230711" }, prices.Elements("DrugPrice").Select(p => (string)p.Element("DIN_NBR")));
            // provincial 10.00, manufacturer's 5.00, wholesale 2.50
            Assert.Equal(new[] { "0012.0000", "0006.0000", "0003.0000" }, prices.Elements("DrugPrice").Select(p => (string)p.Element("NewAMT")));
        }

        [Fact]
        public void DrugPriceMapFailsOnAPriceThatDoesNotParse()
        {
            string entries = Path.GetTempFileName();
            // The match includes the closing '<', so only a provincial price whose text is exactly
            // 10.00 is replaced with n/a.
            File.WriteAllText(entries, File.ReadAllText(Programs.Sample("Entries.xml")).Replace("<PROVINCIAL_PRICE>10.00<", "<PROVINCIAL_PRICE>n/a<"));

            var run = Programs.Host("map", Maps, "BTSPracCourse.Maps.Samples.GreenShieldToDrugPriceMap", entries);

            Assert.NotEqual(0, run.Code);
            // A nonzero code alone would allow a partial document; this also checks that no amount
            // was printed before the failure.
            Assert.DoesNotContain("NewAMT", run.Out);
        }

        [Fact]
        public void NewsMLMapKeepsTheCPItemsOnlyWithARevisionId()
        {
            var run = Programs.Host("map", Maps, "BTSPracCourse.Maps.Samples.OutputNodesConditionalMap", Programs.Sample("NewsML.xml"));

            Assert.Equal(0, run.Code);
            XNamespace news = "http://www.ObdaVia.example/BTSPracCourseSchemas/NewsSchema";
            // Only RevisionId is in the news namespace; the path above it is unqualified. A
            // missing element on the way throws NullReferenceException instead of failing an
            // assertion.
            XElement[] revisions = XElement.Parse(run.Out).Elements("NewsItem").Select(i => i.Element("Identification").Element("NewsIdentifier").Element(news + "RevisionId")).ToArray();
            Assert.Equal(2, revisions.Length);
            // Both attributes are checked at once: PreviousRevision "0" plus Update "N" makes
            // "0N". A missing attribute casts to null and concatenates as empty, so the string no
            // longer matches.
            Assert.All(revisions, r => Assert.Equal("0N", (string)r.Attribute("PreviousRevision") + (string)r.Attribute("Update")));
        }

        [Fact]
        public void DealsToFinanceMapGivesWhatItsStylesheetDefines()
        {
            var run = Programs.Host("map", Maps, "BTSPracCourse.Maps.Samples.Transform_DealsToFinance", Programs.Sample("DealsAggregate.xml"));

            Assert.Equal(0, run.Code);
            // Nothing but whitespace is expected from this map.
            Assert.Equal("", run.Out.Trim());
        }
    }
}

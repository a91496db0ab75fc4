/*
 * Drives the host's "validate" and "receive" commands over schema and port-type types in the
 * build's assemblies. Validation success goes to output with code 0; a refusal goes to the error
 * stream with code 1 and the line at fault. Receive tests cover a one-way operation printing its
 * message part and a document whose type does not match being refused with nothing on output. They
 * also cover a request-response operation naming the response type it waits for.
 */
using Xunit;

namespace BTSPracCourse.Tests
{
    public class SchemaAndPortTests
    {
        private static readonly string RulesEngine = Programs.Bin("BTSPracCourse.RulesEngine.Schemas.dll");

        [Fact]
        public void AValidOrderPassesItsSchema()
        {
            var run = Programs.Host("validate", RulesEngine, "BTSPracCourse.RulesEngine.Schemas.OrdersSchema", Programs.Sample("Order.xml"));

            Assert.Equal(0, run.Code);
            Assert.Contains("is a valid instance of BTSPracCourse.RulesEngine.Schemas.OrdersSchema", run.Out);
        }

        [Fact]
        public void AnInvalidOrderIsRefusedWithTheReasonAndItsLine()
        {
            var run = Programs.Host("validate", RulesEngine, "BTSPracCourse.RulesEngine.Schemas.OrdersSchema", Programs.Sample("OrderInvalid.xml"));

            Assert.Equal(1, run.Code);
            Assert.Contains("line 3: The 'Quantity' attribute is invalid", run.Error);
        }

        [Fact]
        public void AnOrderIsReceivedOnReceiveOrdersIntoItsMessagePart()
        {
            var run = Programs.Host("receive", RulesEngine, "BTSPracCourse.RulesEngine.Schemas.PortType_ReceiveOrders", "Operation_1", Programs.Sample("Order.xml"));

            Assert.Equal(0, run.Code);
            Assert.Contains("operation Operation_1 (OneWay)", run.Out);
            Assert.Contains("Message type BTSPracCourse.RulesEngine.Schemas.__messagetype_BTSPracCourse_RulesEngine_Schemas_OrdersSchema", run.Out);
            Assert.Contains("Part part: <ns0:Order", run.Out);
        }

        [Fact]
        public void ADocumentOfAnotherTypeIsRefused()
        {
            // A message type is named here directly, with no operation argument, unlike the
            // port-type receives around it.
            var run = Programs.Host("receive", Programs.Bin("RegistrationDemo.dll"), "BTSPracCOurse.BAM.Sample.__messagetype_BTSPracCOurse_BAM_Sample_InvoiceSchema", Programs.Sample("PurchaseOrder.xml"));

            Assert.Equal(1, run.Code);
            // Types are compared as namespace#root: the PurchaseOrder root is refused where
            // Invoice is expected.
            Assert.Contains("Refused: the document is http:/www.coursehost.example/BTSPracCourse#PurchaseOrder, not http:/www.coursehost.example/BTSPracCourse#Invoice", run.Error);
            // A refusal prints nothing to output; the whole report goes to the error stream.
            Assert.Equal("", run.Out);
        }

        [Fact]
        public void ARequestResponseOperationWaitsForItsResponseMessageType()
        {
            var run = Programs.Host("receive", Programs.Bin("BTSPracCourse.Orchestrations.Processor.dll"), "BTSPracCourse.Orchestrations.Processor.PortType_BTSMultiply", "Operation_1", Programs.Sample("MultiplyRequest.xml"));

            Assert.Equal(0, run.Code);
            Assert.Contains("operation Operation_1 (RequestResponse)", run.Out);
            // The response is named both by its .NET type and, in parentheses, by its
            // namespace#root.
            Assert.Contains("Waiting for the response: message type BTSPracCourse.Orchestrations.Processor.__messagetype_BTSPracCourse_Orchestrations_Processor_ResponseSchema (http://BTSPracCourse.Orchestrations.Processor.ResponseSchema#Root)", run.Out);
        }
    }
}

/*
 * Exposes a WCF service that multiplies two integers: the interface declares the contract, the
 * request object carries both operands in, the service class computes their product, and the
 * response object carries the result back.
 */
namespace WcfMultiplier
{
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [DataContract]
    public class MultiplyRequest
    {
        /// <summary>
        /// An operand the caller leaves unset stays zero, so the product then comes out as zero.
        /// </summary>
        private int aValue = 0;
        private int bValue = 0;

        [DataMember]
        public int AValue
        {
            get { return aValue; }
            set { aValue = value; }
        }

        [DataMember]
        public int BValue
        {
            get { return bValue; }
            set { bValue = value; }
        }
    }

    public class MultiplyResponse
    {
        private int rValue = 0;

        [DataMember]
        public int RValue
        {
            get { return rValue; }
            set { rValue = value; }
        }
    }

    public class WcfMultiplierService : IWcfMultiplierService
    {
        public MultiplyResponse Multiply(MultiplyRequest composite)
        {
            MultiplyResponse response = new MultiplyResponse();
            // The product is computed in int arithmetic; for example, AValue 6 and BValue 7 give
            // RValue 42. A null request throws here, before any response is returned.
            response.RValue = composite.AValue * composite.BValue;
            return response;
        }
    }

    [ServiceContract(Namespace = "http://www.contoso.example/Orchestrations.WCF.BasicHttpSendAdapter.BasicHttpWcfServiceConsuming")]
    public interface IWcfMultiplierService
    {
        /// <summary>
        /// Multiply is the only operation this contract exposes.
        /// </summary>
        [OperationContract]
        MultiplyResponse Multiply(MultiplyRequest composite);
    }
}

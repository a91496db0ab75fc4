/*
 * Wraps one ExplorerOM receive port so callers can read its name and switch routing of failed
 * messages on or off. The flag is changed on the wrapped port object from the catalog that
 * produced it, and the enable and disable methods set it whatever its current value.
 */
using Microsoft.BizTalk.ExplorerOM;

namespace DalraNo.ErrorsCollection.Logic
{
    public class PB_BTSReceivePort
    {
        #region Private members
        private ReceivePort port;
        #endregion

        #region Constructors
        public PB_BTSReceivePort(ReceivePort rp)
        {
            this.port = rp;
        }
        #endregion

        #region Properties
        public string PortName
        {
            get
            {
                return this.port.Name;
            }
        }

        public bool RouteFailedMessage
        {
            get
            {
                return this.port.RouteFailedMessage;
            }
        }
        #endregion

        #region Methods
        public void EnableRouting()
        {
            this.port.RouteFailedMessage = true;
        }
        public void DisableRouting()
        {
            this.port.RouteFailedMessage = false;
        }
        #endregion
    }
}

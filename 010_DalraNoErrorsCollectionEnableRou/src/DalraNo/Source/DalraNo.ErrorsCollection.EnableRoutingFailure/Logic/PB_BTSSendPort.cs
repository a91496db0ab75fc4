/*
 * Wraps one ExplorerOM send port so callers can read its name and switch routing of failed
 * messages on or off. The flag is changed on the wrapped port object from the catalog that
 * produced it, and the enable and disable methods set it unconditionally.
 */
using Microsoft.BizTalk.ExplorerOM;

namespace DalraNo.ErrorsCollection.Logic
{
    public class PB_BTSSendPort
    {
        #region Private members
        private SendPort sendport;
        #endregion

        #region Constructors
        public PB_BTSSendPort(SendPort sp)
        {
            this.sendport = sp;
        }
        #endregion

        #region Properties
        public string PortName
        {
            get
            {
                return this.sendport.Name;
            }
        }

        public bool RouteFailedMessage
        {
            get
            {
                return this.sendport.RouteFailedMessage;
            }
        }
        #endregion

        #region Methods
        public void EnableRouting()
        {
            this.sendport.RouteFailedMessage = true;
        }
        public void DisableRouting()
        {
            this.sendport.RouteFailedMessage = false;
        }
        #endregion

    }
}

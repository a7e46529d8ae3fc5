/*
 * Panel whose rendered client id can be pinned. When ForcedClientID is non-empty, ClientID returns
 * it unchanged; otherwise it returns the usual generated id.
 */
using System;

namespace CylaTia.Web.UI.WebControls
{
    public class Panel : System.Web.UI.WebControls.Panel
    {
        #region Private Fields
        private string _ForcedClientID;
        #endregion

        #region Constructor
        public Panel() : base()
        {
        }
        #endregion

        public string ForcedClientID
        {
            get
            {
                return _ForcedClientID;
            }
            set
            {
                _ForcedClientID = value;
            }
        }

        public override string ClientID
        {
            get
            {
                // A null or empty value falls back to base.ClientID, which may carry a
                // naming-container prefix.
                if (!String.IsNullOrEmpty(ForcedClientID))
                {
                    return ForcedClientID;
                }
                else
                {
                    return base.ClientID;
                }
            }
        }
    }
}

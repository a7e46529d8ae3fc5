/*
 * Text box whose client id can be pinned to a fixed value through ForcedClientID, bypassing the
 * naming-container prefix that ASP.NET normally adds.
 */
using System;
using System.Web.UI;

namespace CylaTia.Web.UI.WebControls
{
    public class TextBox : System.Web.UI.WebControls.TextBox
    {
        #region Private Fields
        private string _ForcedClientID;
        #endregion

        #region Constructor
        public TextBox() : base()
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
                // A null or empty value falls back to base.ClientID; any other value, such as
                // "Email", is returned unchanged.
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

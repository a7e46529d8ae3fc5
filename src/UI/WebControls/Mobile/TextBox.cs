/*
 * Labelled mobile text input built on InputControl. Text, TextMode and Placeholder pass through to
 * a wrapped TextBox whose client id is forced to this control's ID. CreateInputControlHierarchy
 * adds that text box to the field container after the base label.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.Configuration;

namespace CylaTia.Web.UI.WebControls.Mobile
{
    /// <summary>
    /// Validators read the Text property to get this control's value.
    /// </summary>
    [
    ValidationProperty("Text")
    ]
    public class TextBox : InputControl
    {
        #region Private Fields
        private bool _Focused = false;

        private CylaTia.Web.UI.WebControls.TextBox StandardTextBox;
        #endregion

        #region Constructor
        public TextBox()
            : base()
        {
            StandardTextBox = new CylaTia.Web.UI.WebControls.TextBox();
        }
        #endregion

        public string Text
        {
            get
            {
                return StandardTextBox.Text;
            }
            set
            {
                StandardTextBox.Text = value;
            }
        }

        public TextBoxMode TextMode
        {
            get
            {
                return StandardTextBox.TextMode;
            }
            set
            {
                StandardTextBox.TextMode = value;
            }
        }

        /// <summary>
        /// Stored as a raw placeholder attribute on the inner text box, so a read returns null
        /// until it has been set.
        /// </summary>
        public string Placeholder
        {
            get
            {
                return StandardTextBox.Attributes["placeholder"];
            }
            set
            {
                StandardTextBox.Attributes["placeholder"] = value;
            }
        }

        public bool Focused
        {
            get
            {
                return _Focused;
            }
            set
            {
                _Focused = value;
            }
        }

        protected override void CreateInputControlHierarchy(Panel FieldContainer)
        {

            StandardTextBox.ID = this.ID;
            // Forcing the client id makes the rendered input id equal ID, which matches the
            // label's for attribute set by the base.
            StandardTextBox.ForcedClientID = this.ID;


            if (Focused)
            {
                // Assigning here replaces any CssClass the inner text box already had.
                StandardTextBox.CssClass = "focus";
            }
            FieldContainer.Controls.Add(StandardTextBox);
        }
    }
}

/*
 * Builds a popup confirmation dialog from jQuery Mobile data attributes: a header with a title,
 * and a content area with a message, a confirm link and a cancel link. The public properties write
 * directly into child controls created in the constructor, so values set before
 * CreateControlHierarchy runs end up in the markup. CreateControlHierarchy fills empty button
 * texts with defaults and then assembles the tree. It also picks the confirm button's theme from
 * IrreversibleConfirmation.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.Configuration;

namespace CylaTia.Web.UI.WebControls.Mobile
{
    public class ConfirmationDialog : CompositeControl
    {
        #region Private Fields

        /// <summary>
        /// Defaults to true, so the confirm button gets theme "f" unless the caller turns it off.
        /// </summary>
        private bool _IrreversibleConfirmation = true;

        private Panel Dialog;
        private Panel Header;
        private HtmlGenericControl Heading;
        private Panel Content;
        private HtmlGenericControl MessageControl;
        private HtmlAnchor ConfirmButton;
        private HtmlAnchor CancelButton;

        #endregion

        #region Constructor
        public ConfirmationDialog()
        {
            Dialog = new Panel();
            Header = new Panel();
            Heading = new HtmlGenericControl("h1");
            Content = new Panel();
            MessageControl = new HtmlGenericControl("p");
            ConfirmButton = new HtmlAnchor();
            CancelButton = new HtmlAnchor();
        }

        #endregion

        /// <summary>
        /// Title and Message are stored as inner HTML, so any markup in the value is rendered
        /// rather than encoded.
        /// </summary>
        public string Title {
            get 
            {
                return Heading.InnerHtml;
            }
            set
            {
                Heading.InnerHtml = value;
            }
        }

        public string Message
        {
            get
            {
                return MessageControl.InnerHtml;
            }
            set
            {
                MessageControl.InnerHtml = value;
            }
        }

        /// <summary>
        /// The confirm button is a plain link, so confirming navigates to this address.
        /// </summary>
        public string ConfirmButtonDestination
        {
            get
            {
                return ConfirmButton.HRef;
            }
            set
            {
                ConfirmButton.HRef = value;
            }
        }

        public string ConfirmButtonText
        {
            get
            {
                return ConfirmButton.InnerHtml;
            }
            set
            {
                ConfirmButton.InnerHtml = value;
            }
        }

        public string CancelButtonText
        {
            get
            {
                return CancelButton.InnerHtml;
            }
            set
            {
                CancelButton.InnerHtml = value;
            }
        }

        public bool IrreversibleConfirmation
        {
            get
            {
                return _IrreversibleConfirmation;
            }
            set
            {
                _IrreversibleConfirmation = value;
            }
        }

        protected override void CreateControlHierarchy() 
        {
            // The defaults are written back into the properties, so later reads return "Yes" and
            // "No" rather than an empty value.
            if (String.IsNullOrEmpty(ConfirmButtonText))
            {
                ConfirmButtonText = "Yes";
            }
            if (String.IsNullOrEmpty(CancelButtonText))
            {
                CancelButtonText = "No";
            }

            Dialog.ID = this.ID;
            // Forcing the client ID makes the popup's rendered id equal to ID, with no
            // naming-container prefix.
            Dialog.ForcedClientID = this.ID;
            Dialog.Attributes.Add("data-role", "popup");
            Dialog.Attributes.Add("data-overlay-theme", "a");
            Controls.Add(Dialog);

            Header.Attributes.Add("data-role", "header");
            Header.Attributes.Add("data-theme", "c");
            Dialog.Controls.Add(Header);

            Heading.Attributes.Add("class", "ui-title-fullwidth");
            Header.Controls.Add(Heading);

            Content.Attributes.Add("data-role", "content");
            Dialog.Controls.Add(Content);

            MessageControl.Attributes.Add("class", "confirm-message");
            Content.Controls.Add(MessageControl);

            ConfirmButton.ID = "ConfirmButton";
            ConfirmButton.Attributes.Add("data-role", "button");

            // True gives the confirm button theme "f"; false gives it theme "b".
            if (IrreversibleConfirmation)
            {
                ConfirmButton.Attributes.Add("data-theme", "f");
            }
            else
            {
                ConfirmButton.Attributes.Add("data-theme", "b");
            }
            Content.Controls.Add(ConfirmButton);

            // data-rel="back" makes the cancel link go back instead of following an href, and no
            // href is ever set on it.
            CancelButton.Attributes.Add("data-rel", "back");
            CancelButton.Attributes.Add("data-role", "button");
            Content.Controls.Add(CancelButton);
        }
    }
}

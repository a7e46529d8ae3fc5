/*
 * Base class for labelled mobile form fields. CreateControlHierarchy builds a fieldcontain panel
 * and adds a label element when Label is set. It then hands the panel to the subclass's
 * CreateInputControlHierarchy, which adds the input. Subclasses therefore receive a panel that
 * already holds the label, if there is one.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.Configuration;
using System.Web.UI.HtmlControls;

namespace CylaTia.Web.UI.WebControls.Mobile
{
    public abstract class InputControl : CompositeControl
    {
        #region Private Fields
        private string _Label;
        private bool _LabelVisible = true;

        private Panel FieldContainer;
        private HtmlGenericControl LabelControl;
        #endregion

        #region Constructor
        protected InputControl()
            : base()
        {
            FieldContainer = new Panel();
            LabelControl = new HtmlGenericControl("label");
        }
        #endregion

        public string Label
        {
            get { return _Label; }
            set { _Label = value; }
        }

        public bool LabelVisible
        {
            get { return _LabelVisible; }
            set { _LabelVisible = value; }
        }

        protected override void CreateControlHierarchy()
        {
            FieldContainer.Attributes.Add("data-role", "fieldcontain");
            Controls.Add(FieldContainer);

            if (!String.IsNullOrEmpty(Label))
            {
                // The for attribute uses the server ID, so a subclass must render its input with
                // that same id for the label to bind to it.
                LabelControl.Attributes.Add("for", this.ID);

                // A hidden label stays in the markup with an accessible-only class. The
                // container's class gains a "ui-hide-label" prefix, so an empty class becomes
                // "ui-hide-label ".
                if (!LabelVisible)
                {
                    LabelControl.Attributes.Add("class", "ui-hidden-accessible");
                    FieldContainer.CssClass = String.Format("{0} {1}", "ui-hide-label", FieldContainer.CssClass);
                }

                // A label of "Name" renders as "Name:".
                LabelControl.Controls.Add(new LiteralControl(String.Format("{0}:", Label)));
                FieldContainer.Controls.Add(LabelControl);
            }

            CreateInputControlHierarchy(FieldContainer);
        }

        protected abstract void CreateInputControlHierarchy(Panel FieldContainer);
    }
}

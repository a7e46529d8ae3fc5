/*
 * Renders a checkbox as a fieldset group instead of the plain label-plus-input layout that the
 * base class builds. The base fills the container with a label element holding a "Label:" literal.
 * CreateInputControlHierarchy checks that shape, lifts the literal out and clears the container.
 * It then rebuilds the container as a fieldset with an optional legend, followed by the wrapped
 * ASP.NET checkbox. Text and Checked pass straight through to that inner checkbox.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.Configuration;
using System.Web.UI.HtmlControls;

namespace CylaTia.Web.UI.WebControls.Mobile
{
    public class CheckBox : InputControl
    {
        private System.Web.UI.WebControls.CheckBox StandardCheckBox;
        private System.Web.UI.HtmlControls.HtmlGenericControl LabelControl;
        private System.Web.UI.HtmlControls.HtmlGenericControl FieldSetControl;

        public CheckBox()
            : base()
        {
            StandardCheckBox = new System.Web.UI.WebControls.CheckBox();
            // This takes the place of the label, but as a legend element, which is how a fieldset
            // carries its caption.
            LabelControl = new HtmlGenericControl("legend");
            
            FieldSetControl = new HtmlGenericControl("fieldset");
        }

        public string Text
        {
            get
            {
                return StandardCheckBox.Text;
            }
            set
            {
                StandardCheckBox.Text = value;
            }
        }

        public bool Checked
        {
            get
            {
                return StandardCheckBox.Checked;
            }
            set
            {
                StandardCheckBox.Checked = value;
            }
        }

        protected override void CreateInputControlHierarchy(Panel FieldContainer)
        {
            // The inner checkbox takes this control's ID, so its rendered input is named after
            // this control.
            StandardCheckBox.ID = this.ID;
            System.Web.UI.LiteralControl LabelText = null;

            // When a label is set, the base must have left exactly one label element holding
            // exactly one literal. Any other shape throws, because the literal is reused below.
            if (!String.IsNullOrEmpty(Label))
            {
                HtmlGenericControl ExistingLabelControl = null;
                if (FieldContainer.Controls.Count == 1)
                {
                    ExistingLabelControl = (HtmlGenericControl)FieldContainer.Controls[0];
                }
                if (ExistingLabelControl == null || ExistingLabelControl.TagName != "label")
                {
                    throw new Exception("Unexpected control hierarchy structure from InputControl base.");
                }
                if (ExistingLabelControl.Controls.Count == 1)
                {
                    LabelText = (System.Web.UI.LiteralControl)ExistingLabelControl.Controls[0];
                }
                if (LabelText == null)
                {
                    throw new Exception("Unexpected control hierarchy structure from InputControl base.");
                }
            }

            // Clearing drops the base label element, so the literal had to be captured first.
            // Adding it again below moves it into the legend.
            FieldContainer.Controls.Clear();

            FieldSetControl.Attributes.Add("data-role", "controlgroup");
            FieldContainer.Controls.Add(FieldSetControl);

            // When LabelVisible is false, the label is left out entirely here rather than hidden
            // as the base does. For example, Label "Agree" with LabelVisible true gives a legend
            // reading "Agree:".
            if (this.LabelVisible && !String.IsNullOrEmpty(Label))
            {
                LabelControl.Controls.Add(LabelText);
                FieldSetControl.Controls.Add(LabelControl);
            }

            FieldSetControl.Controls.Add(StandardCheckBox);
        }
    }
}

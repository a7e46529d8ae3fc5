/*
 * Tests of the mobile controls that check their rendered HTML by substring. Render hosts one
 * control in a naming container and returns its markup, and WebControlsTest reuses it. The pager
 * test instead goes through a full page request of the test site via PageHost.
 */
using System.IO;
using System.Web.UI;
using CylaTia.Web.UI.WebControls.Mobile;
using Xunit;

namespace CylaTia.Web.Tests
{
    public class MobileControlsTest
    {
        /// <summary>
        /// Renders a control as a page does, inside a naming container with the ID "Form".
        /// </summary>
        internal static string Render(Control Control)
        {
            // The container with ID "Form" gives its children a naming scope, so controls that use
            // generated client IDs render as "Form_" plus their ID, as WebControlsTest expects.
            UserControl Container = new UserControl();
            Container.ID = "Form";
            Container.Controls.Add(Control);
            StringWriter Writer = new StringWriter();
            Container.RenderControl(new HtmlTextWriter(Writer));
            return Writer.ToString();
        }

        [Fact]
        public void TextBoxRendersALabelledInputWithTheControlId()
        {
            string Html = Render(new TextBox { ID = "Name", Label = "Name", Placeholder = "Your name", Focused = true });

            Assert.StartsWith("<div data-role=\"fieldcontain\">", Html.Trim());
            Assert.Contains("<label for=\"Name\">Name:</label>", Html);
            Assert.Contains("id=\"Name\"", Html);
            Assert.Contains("placeholder=\"Your name\"", Html);
            Assert.Contains("class=\"focus\"", Html);

            Html = Render(new TextBox { ID = "Name", Label = "Name", LabelVisible = false });

            // With LabelVisible false the label is still rendered, only hidden by class, and the
            // wrapper gets ui-hide-label; the quote is left open because the class attribute may
            // carry more classes.
            Assert.Contains("class=\"ui-hide-label", Html);
            Assert.Contains("<label for=\"Name\" class=\"ui-hidden-accessible\">Name:</label>", Html);
        }

        [Fact]
        public void CheckBoxRendersAControlGroupWithALegend()
        {
            string Html = Render(new CheckBox { ID = "Terms", Label = "Terms", Text = "I agree" });

            Assert.Contains("<fieldset data-role=\"controlgroup\"><legend>Terms:</legend><input", Html);
            Assert.Contains("type=\"checkbox\"", Html);
            Assert.Contains(">I agree</label>", Html);

            Html = Render(new CheckBox { ID = "Terms", Label = "Terms", LabelVisible = false });

            // Without a visible label no legend is rendered at all, whereas TextBox keeps a hidden
            // label.
            Assert.DoesNotContain("legend", Html);
        }

        [Fact]
        public void ConfirmationDialogRendersAPopupWithDefaultTexts()
        {
            string Html = Render(new ConfirmationDialog { ID = "Confirm", ConfirmButtonDestination = "Done.aspx" });

            Assert.Contains("<div id=\"Confirm\" data-role=\"popup\"", Html);
            Assert.Contains("href=\"Done.aspx\" data-role=\"button\" data-theme=\"f\">Yes</a>", Html);
            Assert.Contains("<a data-rel=\"back\" data-role=\"button\">No</a>", Html);

            // Turning IrreversibleConfirmation off switches the confirm button's theme from f to
            // b.
            Html = Render(new ConfirmationDialog { ID = "Confirm", IrreversibleConfirmation = false });

            Assert.Contains("data-theme=\"b\"", Html);
        }

        [Fact]
        public void PagerFieldRendersPreviousAndNextAsAButtonGroup()
        {
            string Html = PageHost.Get("Pager.aspx", "rows=3");

            Assert.Contains("<div class=\"pager\"><div data-role=\"controlgroup\" data-type=\"horizontal\">", Html);
            // On the first page Previous renders disabled, and Next's href keeps the existing
            // query and adds p=2, with the ampersand HTML-encoded as &amp;.
            Assert.Contains("ui-disabled\" data-role=\"button\" data-icon=\"arrow-u\">Previous</a>", Html);
            Assert.Contains("data-icon=\"arrow-d\" href=\"/Pager.aspx?rows=3&amp;p=2\">Next</a>", Html);

            // With rows=2 no pager markup appears on the page at all.
            Assert.DoesNotContain("pager", PageHost.Get("Pager.aspx", "rows=2"));
        }
    }
}

/*
 * Tests ContentPlaceHolderExtensions.HasContent and ForcedClientID on the CylaTia Panel and
 * TextBox. Placeholders are built from the given children, and the ID tests render through
 * MobileControlsTest.Render.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using CylaTia.Web.UI.WebControls;
using Xunit;

namespace CylaTia.Web.Tests
{
    public class WebControlsTest
    {
        private static ContentPlaceHolder PlaceHolderWith(params Control[] Controls)
        {
            ContentPlaceHolder PlaceHolder = new ContentPlaceHolder();
            foreach (Control Control in Controls)
            {
                PlaceHolder.Controls.Add(Control);
            }
            return PlaceHolder;
        }

        [Fact]
        public void HasContentIgnoresWhitespaceAndHiddenControls()
        {
            // An empty placeholder, a whitespace-only literal and an invisible control all count
            // as no content.
            Assert.False(ContentPlaceHolderExtensions.HasContent(PlaceHolderWith()));
            Assert.False(ContentPlaceHolderExtensions.HasContent(PlaceHolderWith(new LiteralControl(" \n "))));
            Assert.False(ContentPlaceHolderExtensions.HasContent(PlaceHolderWith(new Label { Text = "Hidden", Visible = false })));

            Assert.True(ContentPlaceHolderExtensions.HasContent(PlaceHolderWith(new LiteralControl(" \n "), new LiteralControl("Text"))));
            // A visible Label counts as content even with no text.
            Assert.True(ContentPlaceHolderExtensions.HasContent(PlaceHolderWith(new Label())));
            Assert.True(ContentPlaceHolderExtensions.HasContent(PlaceHolderWith(PlaceHolderWith(new LiteralControl("Text")))));
        }

        [Fact]
        public void ForcedClientIdReplacesTheGeneratedId()
        {
            // UI.WebControls is qualified because the imported System.Web.UI.WebControls also has
            // a Panel and a TextBox; from this namespace the partial name resolves to
            // CylaTia.Web.UI.WebControls.
            string Html = MobileControlsTest.Render(new UI.WebControls.Panel { ID = "Box", ForcedClientID = "Fixed" });
            Assert.Contains("id=\"Fixed\"", Html);
            Html = MobileControlsTest.Render(new UI.WebControls.TextBox { ID = "Box", ForcedClientID = "Fixed" });
            Assert.Contains("id=\"Fixed\"", Html);

            // An empty ForcedClientID falls back to the generated ID, prefixed by the container
            // "Form" that Render adds.
            Html = MobileControlsTest.Render(new UI.WebControls.Panel { ID = "Box", ForcedClientID = "" });
            Assert.Contains("id=\"Form_Box\"", Html);
            Html = MobileControlsTest.Render(new UI.WebControls.TextBox { ID = "Box" });
            Assert.Contains("id=\"Form_Box\"", Html);
        }
    }
}

/*
 * Requests a page of the test site and checks that its header, page path and skin reach the
 * rendered output while the menu is left out.
 */
using Xunit;

namespace CylaTia.Web.Tests
{
    public class MobileMasterPageTest
    {
        [Fact]
        public void SettingsOfThePageReachTheOutermostMaster()
        {
            string Html = PageHost.Get("NoMenu.aspx");

            Assert.Contains("<h1>Header</h1>", Html);
            Assert.DoesNotContain("menu", Html);
            Assert.Contains("Page: ~/NoMenu.aspx Skin: /Resources/Skins/Default", Html);
            Assert.Contains("Body", Html);
        }
    }
}

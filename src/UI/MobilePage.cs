using System.Web.UI;

namespace CylaTia.Web.UI
{
    /// <summary>
    /// Page base for mobile screens whose master is a MobileMasterPage.
    /// </summary>
    public class MobilePage : Page
    {
    }
}

/*
 * Restyles the stock next/previous pager for jQuery Mobile. It lets the base build its controls
 * and keeps only the HyperLink ones. Those links are marked as buttons, given disabled styling
 * where needed and given arrow icons. The container's contents are then replaced with a horizontal
 * control group holding those links. Finally, the whole DataPager is hidden when every row fits on
 * one page.
 */
using System.Web.UI.WebControls;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace CylaTia.Web.UI.WebControls.Mobile
{
    public class NextPreviousPagerField : System.Web.UI.WebControls.NextPreviousPagerField
    {
        public NextPreviousPagerField() : base() 
        {
        }
        
        public override void CreateDataPagers(DataPagerFieldItem container, int startRowIndex, int maximumRows, int totalRowCount, int fieldIndex)
        {
            base.CreateDataPagers(container, startRowIndex, maximumRows, totalRowCount, fieldIndex);

            HtmlGenericControl IndividualPagerContainer;
            HtmlGenericControl PagerContainer;

            // dictionary for the button icons
            Dictionary<string, string> buttonToImageMap = new Dictionary<string, string>();
            // Icons are keyed by link text, so a link gets an icon only when its Text equals
            // PreviousPageText or NextPageText. If both texts are equal, the second Add throws.
            buttonToImageMap.Add(PreviousPageText, "arrow-u");
            buttonToImageMap.Add(NextPageText, "arrow-d");

            List<Control> ButtonControls = new List<Control>();
            // get all rendered buttons from the control array
            foreach (Control PagerControl in container.Controls)
            {
                // This is an exact type match. Other controls the base adds, such as literals or
                // non-link buttons, are not collected and are lost when the container is cleared.
                if (PagerControl.GetType() == typeof(HyperLink))
                {
                    HyperLink PagerButton = (HyperLink)PagerControl;

                    PagerButton.Attributes.Add("data-role", "button");

                    if (!PagerButton.Enabled)
                    {
                        // Assigning here replaces any existing CssClass on the link.
                        PagerButton.CssClass = "ui-disabled";
                    }

                    if (buttonToImageMap.ContainsKey(PagerButton.Text))
                    {
                        PagerButton.Attributes.Add("data-icon", buttonToImageMap[PagerButton.Text]);
                    }

                    // The links are gathered into a list first because the container cannot be
                    // changed while it is being enumerated, and clearing it would otherwise lose
                    // them.
                    ButtonControls.Add(PagerButton);
                }

            }

            // clear current container
            container.Controls.Clear();

            // create new containers
            PagerContainer = new HtmlGenericControl("div");
            container.Controls.Add(PagerContainer);

            PagerContainer.Attributes.Add("class", "pager"); // Our custom div, just a container

            IndividualPagerContainer = new HtmlGenericControl("div"); // container for the pager buttons
            IndividualPagerContainer.Attributes.Add("data-role", "controlgroup");
            IndividualPagerContainer.Attributes.Add("data-type", "horizontal");
            PagerContainer.Controls.Add(IndividualPagerContainer);

            // add pager buttons to new container
            foreach (Control ButtonControl in ButtonControls)
            {
                IndividualPagerContainer.Controls.Add(ButtonControl);
            }

            // For example, PageSize 10 with 10 rows hides the pager, while 11 rows shows it.
            this.DataPager.Visible = this.DataPager.PageSize < this.DataPager.TotalRowCount;
        }


    }
}

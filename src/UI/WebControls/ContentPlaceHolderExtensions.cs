/*
 * Decides whether a ContentPlaceHolder would render anything, recursing into nested placeholders
 * and stopping at the first visible child that counts as content.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
namespace CylaTia.Web.UI.WebControls
{
    [Microsoft.VisualBasic.CompilerServices.StandardModule]
    public sealed class ContentPlaceHolderExtensions
    {
        /// <summary>
        /// PlaceHolder must not be null, since HasControls is called on it directly.
        /// </summary>
        public static bool HasContent(ContentPlaceHolder PlaceHolder)
        {
            bool HasContentReturn = false;
            if (PlaceHolder.HasControls())
            {
                foreach (Control Control in PlaceHolder.Controls)
                {
                    // Hidden children are skipped, so a placeholder whose children are all hidden
                    // returns false.
                    if (Control.Visible)
                    {
                        LiteralControl LC = Control as LiteralControl;
                        ContentPlaceHolder CPH = Control as ContentPlaceHolder;
                        if (LC != null)
                        {
                            // Literal text counts only if it is more than whitespace: a literal of
                            // spaces and newlines gives false, one holding a tag gives true.
                            HasContentReturn = !(LC.Text == null || string.IsNullOrEmpty(LC.Text.Trim()));
                        }
                        else if (CPH != null)
                        {
                            HasContentReturn = HasContent(CPH);
                        }
                        else
                        {
                            // Any other visible control is treated as content without inspecting
                            // it.
                            HasContentReturn = true;
                        }
                        if (HasContentReturn)
                            break;
                    }
                }
            }
            else
            {
                HasContentReturn = PlaceHolder.Controls.IsReadOnly;
            }
            return HasContentReturn;
        }
    }
}

/*
 * Base for composite controls whose subclasses build their children in CreateControlHierarchy. By
 * default it renders only those children, with no wrapping element.
 */
using System.Web.UI;
namespace CylaTia.Web.UI.WebControls
{
    public abstract class CompositeControl : System.Web.UI.WebControls.CompositeControl
    {
        private bool _RenderContainingElement;
        protected bool RenderContainingElement
        {
            get
            {
                return _RenderContainingElement;
            }
            set
            {
                _RenderContainingElement = value;
            }
        }

        protected CompositeControl() : base()
        {
            _RenderContainingElement = false;
        }

        protected override void CreateChildControls()
        {
            // Clearing first keeps repeated calls from duplicating children, and clearing child
            // view state afterwards drops state held for the rebuilt tree.
            Controls.Clear();
            CreateControlHierarchy();
            ClearChildViewState();
        }

        protected abstract void CreateControlHierarchy();

        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            // Subclasses set this to true to get WebControl's outer tag, a span unless TagKey is
            // overridden.
            if (RenderContainingElement)
                base.RenderBeginTag(writer);
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
            if (RenderContainingElement)
                base.RenderEndTag(writer);
        }
    }
}

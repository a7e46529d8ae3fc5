/*
 * Master page base holding three display flags, all true by default, and a fixed skin location.
 * Setting a flag stores it here and pushes it to the enclosing master, whose own setter repeats
 * the step, so every master up the nested chain ends with the same value. The skin path is built
 * from the skin name and then resolved to a client URL against this control.
 */
using System.Web.UI;

namespace CylaTia.Web.UI
{
    public class MobileMasterPage : MasterPage
    {

        private bool _IncludeHeader;
        private bool _IncludeMenu;
        private bool _IncludeBackButton;

        public MobileMasterPage()
        {
            _IncludeHeader = true;
            _IncludeMenu = true;
            _IncludeBackButton = true;
        }

        /// <summary>
        /// Null when there is no parent master; the cast requires any parent master to be a
        /// MobileMasterPage.
        /// </summary>
        private MobileMasterPage MobileMaster
        {
            get
            {
                return (MobileMasterPage)Master;
            }
        }

        public bool IncludeHeader
        {
            get
            {
                return _IncludeHeader;
            }
            set
            {
                _IncludeHeader = value;
                // The walk stops at the outermost master, whose Master is null.
                if (MobileMaster != null)
                {
                    MobileMaster.IncludeHeader = value;
                }
            }
        }

        public bool IncludeMenu
        {
            get
            {
                return _IncludeMenu;
            }
            set
            {
                _IncludeMenu = value;
                if (MobileMaster != null)
                {
                    MobileMaster.IncludeMenu = value;
                }
            }
        }

        public bool IncludeBackButton
        {
            get
            {
                return _IncludeBackButton;
            }
            set
            {
                _IncludeBackButton = value;
                if (MobileMaster != null)
                {
                    MobileMaster.IncludeBackButton = value;
                }
            }
        }

        public string Skin
        {
            get
            {
                return "Default";
            }
        }

        public string SkinDirectoryVirtualPath
        {
            get
            {
                // With Skin fixed at Default, this yields Resources/Skins/Default.
                return string.Format("Resources/Skins/{0}", Skin);
            }
        }

        public string SkinDirectoryPath
        {
            get
            {
                // ResolveUrl turns the relative path into a client URL based on this control's
                // template directory.
                return ResolveUrl(SkinDirectoryVirtualPath);
            }
        }

        public MobilePage MobilePage
        {
            get
            {
                // Requires the content page to derive from MobilePage.
                return (MobilePage)Page;
            }
        }
    }
}

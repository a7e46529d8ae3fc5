<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="CylaTia.Web.UI.MobilePage" %>
<%@ Import Namespace="CylaTia.Web.UI" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        // A home page has no back button.
        ((MobileMasterPage)Master).IncludeBackButton = false;
        Items.DataSource = new string[] { "Apple", "Banana", "Cherry", "Date", "Elderberry" };
        Items.DataBind();
    }

    protected void Items_PagePropertiesChanged(object sender, EventArgs e)
    {
        Items.DataBind();
    }

    protected void Send_Click(object sender, EventArgs e)
    {
        if (IsValid)
        {
            Result.Text = Server.HtmlEncode(String.Format("Name: {0}, newsletter: {1}", NameBox.Text, Newsletter.Checked));
        }
    }
</script>
<asp:Content ContentPlaceHolderID="HeaderContent" runat="server">
    <p>Welcome to the example.</p>
</asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <mobile:TextBox ID="NameBox" runat="server" Label="Name" Placeholder="Your name" />
    <asp:RequiredFieldValidator runat="server" ControlToValidate="NameBox" ErrorMessage="Please enter your name." />
    <mobile:CheckBox ID="Newsletter" runat="server" Label="Newsletter" Text="Send me the newsletter" />
    <asp:Button ID="Send" runat="server" Text="Send" OnClick="Send_Click" />
    <p><asp:Literal ID="Result" runat="server" /></p>

    <asp:ListView ID="Items" runat="server" OnPagePropertiesChanged="Items_PagePropertiesChanged">
        <LayoutTemplate>
            <ul data-role="listview"><asp:PlaceHolder ID="itemPlaceholder" runat="server" /></ul>
        </LayoutTemplate>
        <ItemTemplate>
            <li><%# Container.DataItem %></li>
        </ItemTemplate>
    </asp:ListView>
    <asp:DataPager runat="server" PagedControlID="Items" PageSize="2" QueryStringField="p">
        <Fields>
            <mobile:NextPreviousPagerField />
        </Fields>
    </asp:DataPager>

    <a href="#ConfirmClear" data-rel="popup">Clear the form</a>
    <mobile:ConfirmationDialog ID="ConfirmClear" runat="server" Title="Clear the form" Message="Clear what you typed?" ConfirmButtonDestination="Default.aspx" />
</asp:Content>

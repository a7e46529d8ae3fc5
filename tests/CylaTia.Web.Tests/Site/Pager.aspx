<%@ Page Language="C#" %>
<%@ Register TagPrefix="mobile" Namespace="CylaTia.Web.UI.WebControls.Mobile" Assembly="CylaTia.Web" %>
<script runat="server">
    void Page_Load(object sender, EventArgs e) { Items.DataSource = new int[int.Parse(Request.QueryString["rows"])]; Items.DataBind(); }
</script>
<asp:ListView ID="Items" runat="server"><LayoutTemplate><asp:PlaceHolder ID="itemPlaceholder" runat="server" /></LayoutTemplate><ItemTemplate>row </ItemTemplate></asp:ListView>
<asp:DataPager runat="server" PagedControlID="Items" PageSize="2" QueryStringField="p"><Fields><mobile:NextPreviousPagerField /></Fields></asp:DataPager>

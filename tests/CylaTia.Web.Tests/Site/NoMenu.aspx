<%@ Page Language="C#" MasterPageFile="Inner.master" Inherits="CylaTia.Web.UI.MobilePage" %>
<script runat="server">
    void Page_Load(object sender, EventArgs e) { ((CylaTia.Web.UI.MobileMasterPage)Master).IncludeMenu = false; }
</script>
<asp:Content ContentPlaceHolderID="Main" runat="server">Body</asp:Content>

<%@ Page %>
<%@ Register TagPrefix="b" Assembly="Brarorio.Ajax" Namespace="Brarorio.Ajax" %>
<script runat="server">
  [System.Web.Services.WebMethod]
  public static string Next()
  {
    return System.IO.File.ReadAllText(HttpRuntime.AppDomainAppPath + "notice.txt");
  }
</script>
<form runat="server">
  <asp:ScriptManager runat="server" />
  <asp:Panel ID="Notice" runat="server" style="right:0;bottom:0;">
    <asp:Label ID="Text" runat="server" />
  </asp:Panel>
  <b:PopupNotificationExtender runat="server" TargetControlID="Notice" ResultLabelID="Text" ServicePath="Default.aspx" ServiceMethod="Next" />
</form>

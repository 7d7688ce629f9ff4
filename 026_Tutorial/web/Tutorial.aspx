<%@ Page Language="C#" %>
<%@ Register TagPrefix="tut" Namespace="Tutorial" Assembly="Tutorial" %>
<script runat="server">
void Page_Load(object sender, EventArgs e) {
  Index.set_Directory("tutorial");
  Index.set_PageFile("page1.htm");
  Index.set_bgcolor("#ffffe0");
}
</script>
<html>
<head><title>Tutorial</title></head>
<body><tut:index ID="Index" runat="server" /></body>
</html>

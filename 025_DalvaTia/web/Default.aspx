<%@ Page Language="C#" %>
<%@ Register TagPrefix="dt" Namespace="DalvaTia" Assembly="DalvaTia" %>
<script runat="server">
void Ctl3_Export(object sender, DalvaTia.ExportEventArgs e) {
  Exported.Text = "Exported: " + e.CentigradeValue + " C = " + e.FahrenheitValue + " F";
}
</script>
<html>
<head><title>DalvaTia controls</title></head>
<body>
<form runat="server">
<dt:SimpleCtl ID="Simple" runat="server" />
<p>Ctl1: <dt:TemperatureConverterCtl1 ID="Ctl1" runat="server" /></p>
<p>Ctl2: <dt:TemperatureConverterCtl2 ID="Ctl2" runat="server" /></p>
<p>Ctl3: <dt:TemperatureConverterCtl3 ID="Ctl3" runat="server" OnExport="Ctl3_Export" /></p>
<p><asp:Label ID="Exported" runat="server" /></p>
</form>
</body>
</html>

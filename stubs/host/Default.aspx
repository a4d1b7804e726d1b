<%@ Page Language="C#" %>
<%-- Stand-in host page: the viewer and the history web parts, each with its tool pane. --%>
<!DOCTYPE html>
<html>
<head><title>News</title></head>
<body>
    <News:NewsViewerWebPart ID="NewsViewer" runat="server" IsSiteCollection="true" RowLimit="3" ScrollDelay="4000" NewsDetailsPageUrl="NewsDetails.aspx" />
    <SharePoint:ToolPane runat="server" WebPartID="NewsViewer" />
    <News:NewsHistoryWebPart ID="NewsHistory" runat="server" IsSiteCollection="true" RowLimit="3" PageLimit="2" NewsDetailsPageUrl="NewsDetails.aspx" />
    <SharePoint:ToolPane runat="server" WebPartID="NewsHistory" />
</body>
</html>

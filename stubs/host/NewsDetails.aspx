<%@ Page Language="C#" %>
<%-- Stand-in host page: the details web part, which reads WebId, ListId and NewsId from the query string. --%>
<!DOCTYPE html>
<html>
<head><title>News details</title></head>
<body>
    <News:NewsDetailsWebPart ID="NewsDetails" runat="server" />
    <SharePoint:ToolPane runat="server" WebPartID="NewsDetails" />
</body>
</html>

<%@ Control Language="C#" Inherits="Talretec.SharePoint.News.WebParts.NewsViewerWebPart.NewsViewerWebPartUserControl, Talretec.SharePoint.News" %>
<%@ Import Namespace="Microsoft.SharePoint" %>
<%@ Import Namespace="Talretec.SharePoint.News.WebParts.NewsViewerWebPart" %>
<% NewsViewerWebPart part = (NewsViewerWebPart)Parent; %>
<div id="<%= ClientID %>" class="news-viewer"
    data-service="<%= ResolveUrl("~/_layouts/Talretec_News/NewsWebService.asmx") %>"
    data-web-id="<%= SPContext.Current.Web.ID %>"
    data-is-site-collection="<%= part.IsSiteCollection %>"
    data-row-limit="<%= part.RowLimit %>"
    data-scroll-delay="<%= part.ScrollDelay %>"
    data-details-url="<%= HttpUtility.HtmlAttributeEncode(part.NewsDetailsPageUrl) %>">
    <img class="news-image" alt="" />
    <h3 class="news-title"></h3>
    <p class="news-summary"></p>
    <a class="news-read-more"><%= HttpUtility.HtmlEncode(part.LoadResource("News_Viewer_WebPart_Read_More")) %></a>
</div>
<script type="text/javascript">
    (function (root) {
        var settings = root.dataset;
        function element(name) { return root.querySelector('.news-' + name); }

        fetch(settings.service + '/GetHomeNews', {
            method: 'POST',
            headers: { 'Content-Type': 'application/json; charset=utf-8' },
            body: JSON.stringify({ webId: settings.webId, isSiteCollection: settings.isSiteCollection === 'True', rowLimit: +settings.rowLimit })
        }).then(function (response) { return response.json(); }).then(function (result) {
            var newsList = result.d, index = 0;
            if (!newsList.length) return;

            // Shows one news, then the next one every ScrollDelay milliseconds.
            function show() {
                var news = newsList[index];
                element('image').src = news.Image || '';
                element('image').style.display = news.Image ? '' : 'none';
                element('title').textContent = news.Title;
                element('summary').textContent = news.Summary || '';
                element('read-more').href = settings.detailsUrl + '?WebId=' + news.WebId + '&ListId=' + news.ListId + '&NewsId=' + news.Id;
                index = (index + 1) % newsList.length;
            }
            show();
            setInterval(show, +settings.scrollDelay);
        });
    })(document.getElementById('<%= ClientID %>'));
</script>

<%@ Control Language="C#" Inherits="Talretec.SharePoint.News.WebParts.NewsDetailsWebPart.NewsDetailsWebPartUserControl, Talretec.SharePoint.News" %>
<%@ Import Namespace="Talretec.SharePoint.News.WebParts.NewsDetailsWebPart" %>
<% NewsDetailsWebPart part = (NewsDetailsWebPart)Parent; %>
<div id="<%= ClientID %>" class="news-details"
    data-service="<%= ResolveUrl("~/_layouts/Talretec_News/NewsWebService.asmx") %>"
    data-web-id="<%= part.WebId %>"
    data-list-id="<%= part.ListId %>"
    data-news-id="<%= part.NewsId %>">
    <h2 class="news-title"></h2>
    <span class="news-date"></span>
    <img class="news-image" alt="" />
    <div class="news-content"></div>
</div>
<script type="text/javascript">
    (function (root) {
        var settings = root.dataset;
        function element(name) { return root.querySelector('.news-' + name); }

        fetch(settings.service + '/GetNewsById', {
            method: 'POST',
            headers: { 'Content-Type': 'application/json; charset=utf-8' },
            body: JSON.stringify({ webId: settings.webId, listId: settings.listId, newsId: +settings.newsId })
        }).then(function (response) { return response.json(); }).then(function (result) {
            var news = result.d;
            element('title').textContent = news.Title;
            element('date').textContent = new Date(+/-?\d+/.exec(news.Date)[0]).toLocaleDateString();
            element('image').src = news.Image || '';
            element('image').style.display = news.Image ? '' : 'none';
            // The content is the news item's rich text (HTML).
            element('content').innerHTML = news.Content || '';
        });
    })(document.getElementById('<%= ClientID %>'));
</script>

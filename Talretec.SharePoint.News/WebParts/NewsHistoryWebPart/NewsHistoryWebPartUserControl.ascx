<%@ Control Language="C#" Inherits="Talretec.SharePoint.News.WebParts.NewsHistoryWebPart.NewsHistoryWebPartUserControl, Talretec.SharePoint.News" %>
<%@ Import Namespace="Microsoft.SharePoint" %>
<%@ Import Namespace="Talretec.SharePoint.News.WebParts.NewsHistoryWebPart" %>
<% NewsHistoryWebPart part = (NewsHistoryWebPart)Parent; %>
<div id="<%= ClientID %>" class="news-history"
    data-service="<%= ResolveUrl("~/_layouts/Talretec_News/NewsWebService.asmx") %>"
    data-web-id="<%= SPContext.Current.Web.ID %>"
    data-is-site-collection="<%= part.IsSiteCollection %>"
    data-row-limit="<%= part.RowLimit %>"
    data-page-limit="<%= part.PageLimit %>"
    data-details-url="<%= HttpUtility.HtmlAttributeEncode(part.NewsDetailsPageUrl) %>"
    data-read-more="<%= HttpUtility.HtmlAttributeEncode(part.LoadResource("News_History_WebPart_Read_More")) %>">
    <ul class="news-list"></ul>
    <div class="news-pages"></div>
</div>
<script type="text/javascript">
    (function (root) {
        var settings = root.dataset, rowLimit = +settings.rowLimit;

        // RowLimit news a page, on at most PageLimit pages.
        fetch(settings.service + '/GetNews', {
            method: 'POST',
            headers: { 'Content-Type': 'application/json; charset=utf-8' },
            body: JSON.stringify({ webId: settings.webId, isSiteCollection: settings.isSiteCollection === 'True', rowLimit: rowLimit * settings.pageLimit })
        }).then(function (response) { return response.json(); }).then(function (result) {
            var newsList = result.d, list = root.querySelector('.news-list'), pages = root.querySelector('.news-pages');

            // Shows the page that the address names after '#page', the first one by default.
            function show() {
                var page = +((/^#page(\d+)$/.exec(location.hash) || [])[1] || 1);
                list.innerHTML = '';
                newsList.slice((page - 1) * rowLimit, page * rowLimit).forEach(function (news) {
                    var item = document.createElement('li');
                    item.innerHTML = '<span class="news-date"></span><h3 class="news-title"></h3><p class="news-summary"></p><a class="news-read-more"></a>';
                    item.querySelector('.news-date').textContent = new Date(+/-?\d+/.exec(news.Date)[0]).toLocaleDateString();
                    item.querySelector('.news-title').textContent = news.Title;
                    item.querySelector('.news-summary').textContent = news.Summary || '';
                    item.querySelector('.news-read-more').textContent = settings.readMore;
                    item.querySelector('.news-read-more').href = settings.detailsUrl + '?WebId=' + news.WebId + '&ListId=' + news.ListId + '&NewsId=' + news.Id;
                    list.appendChild(item);
                });
            }
            for (var page = 1; page <= Math.ceil(newsList.length / rowLimit); page++) {
                var link = document.createElement('a');
                link.href = '#page' + page;
                link.textContent = page;
                pages.append(link, ' ');
            }
            window.addEventListener('hashchange', show);
            show();
        });
    })(document.getElementById('<%= ClientID %>'));
</script>

/*
 * Tests the site that the HostSite fixture starts once for this class: JSON posts to the web
 * service's GetNews, GetHomeNews and GetNewsById, and the titles that the viewer, history and
 * details views show in pages Chromium renders after a given virtual time. Titles reads titles
 * from both HTML headings and JSON "Title" properties, so one helper checks both kinds of answer,
 * and Part cuts a page down to one view's markup so the views, which share a page, are checked
 * apart.
 */
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Talretec.SharePoint.News.Tests
{
    /// <summary>
    /// The running site: the web service's JSON endpoints, and the three views in headless Chromium.
    /// </summary>
    public class HostSiteTests : IClassFixture<HostSite>
    {
        private const string Service = "_layouts/Talretec_News/NewsWebService.asmx/";

        private readonly HostSite site;

        public HostSiteTests(HostSite site)
        {
            this.site = site;
        }

        private static string[] Titles(string text, string tag = "h3")
        {
            // Each match fills only one of the two groups and leaves the other empty, so their
            // concatenation is the title: <h3 class="news-title">Team offsite< gives "Team
            // offsite" + "". The text is taken raw, with no HTML or JSON unescaping.
            return Regex.Matches(text, "<" + tag + " class=\"news-title\">([^<]*)<|\"Title\":\"([^\"]*)\"")
                .Cast<Match>().Select(match => match.Groups[1].Value + match.Groups[2].Value).ToArray();
        }

        /// <summary>
        /// The part of the page from the element of the given class to the next script.
        /// </summary>
        private static string Part(string page, string cssClass)
        {
            // The lazy match with Singleline runs across lines to the first "<script" after the
            // class; with no such element Value is empty and Titles then yields no titles.
            return Regex.Match(page, "class=\"" + cssClass + "\".*?<script", RegexOptions.Singleline).Value;
        }

        [Fact]
        public void WebServiceAnswersJsonPosts()
        {
            string web = "\"webId\":\"" + NewsWebServiceTests.HomeWeb + "\"";

            // The home web alone with rowLimit 2 gives its two newest home-page news; GetNewsById
            // with newsId 2 gives the single item of that ID.
            Assert.Equal(new[] { "Quarterly results published", "New office in Lyon" },
                Titles(site.PostJson(Service + "GetNews", "{" + web + ",\"isSiteCollection\":false,\"rowLimit\":2}")));
            Assert.Equal(new[] { "Team offsite", "Quarterly results published", "New office in Lyon" },
                Titles(site.PostJson(Service + "GetHomeNews", "{" + web + ",\"isSiteCollection\":true,\"rowLimit\":10}")));
            Assert.Equal(new[] { "New office in Lyon" },
                Titles(site.PostJson(Service + "GetNewsById", "{" + web + ",\"listId\":\"" + NewsWebServiceTests.HomeNewsList + "\",\"newsId\":2}")));
        }

        [Fact]
        public void ViewerShowsTheHomeNewsOneAfterAnother()
        {
            // After 1000 ms of virtual time the viewer still shows its first news.
            string page = site.RenderedPage("Default.aspx", 1000);

            Assert.Equal(new[] { "Team offsite" }, Titles(Part(page, "news-viewer")));
            // Checks the whole page, where the tool pane lists the viewer's Scroll delay setting
            // and its value.
            Assert.Contains("<td>Scroll delay</td><td>4000</td>", page);
            // At 5000 ms, past the 4000 ms scroll delay, the viewer is expected to have moved on
            // to the second home news.
            Assert.Equal(new[] { "Quarterly results published" }, Titles(Part(site.RenderedPage("Default.aspx", 5000), "news-viewer")));
        }

        [Fact]
        public void HistoryShowsRowLimitNewsAPage()
        {
            // The first page holds three news; the #page2 fragment is expected to show the next
            // three.
            Assert.Equal(new[] { "Team offsite", "Quarterly results published", "New office in Lyon" },
                Titles(Part(site.RenderedPage("Default.aspx", 1000), "news-history")));
            Assert.Equal(new[] { "Intranet maintenance", "Cafeteria menu", "New team member" },
                Titles(Part(site.RenderedPage("Default.aspx#page2", 1000), "news-history")));
        }

        [Fact]
        public void DetailsPageOpenedFromAReadMoreLinkShowsTheNews()
        {
            string history = Part(site.RenderedPage("Default.aspx", 1000), "news-history");
            // The second read-more link belongs to the second news of the history; HtmlDecode
            // turns entities in the href, such as &amp;, back into the address Chromium is given.
            string link = WebUtility.HtmlDecode(Regex.Matches(history, "class=\"news-read-more\" href=\"([^\"]*)\"")[1].Groups[1].Value);

            string details = Part(site.RenderedPage(link, 1000), "news-details");

            Assert.Equal(new[] { "Quarterly results published" }, Titles(details, "h2"));
            // The content is expected as markup, not escaped text, inside the news-content
            // element.
            Assert.Contains("<div class=\"news-content\"><p>Sales grew by <b>12%</b> over the quarter.</p></div>", details);
        }
    }
}

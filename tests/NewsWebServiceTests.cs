/*
 * Calls NewsWebService and SPListItemNewsUtility in the test process, so their queries run over
 * the SharePoint classes of the stubs folder and the content file those read. The tests cover how
 * GetNewsById maps an item's fields into Data.News, how missing values stay absent, and which news
 * GetNews and GetHomeNews return, in what order and how many, for the home web alone and for the
 * whole site collection. HostSiteTests reuses the two IDs to build its JSON posts.
 */
using System;
using System.Data;
using System.Linq;
using Talretec.SharePoint.News.Utilities.Item;
using Talretec.SharePoint.News.WebServices;
using Xunit;

namespace Talretec.SharePoint.News.Tests
{
    /// <summary>
    /// The web service's queries over the stand-in's content file (stubs/content.xml).
    /// </summary>
    public class NewsWebServiceTests
    {
        /// <summary>
        /// Must equal the ID of the home web in the content file; both test classes address it.
        /// </summary>
        internal static readonly Guid HomeWeb = new Guid("7d92b14b-3c7e-4c76-92ba-04b76a3a4dd4");

        internal static readonly Guid HomeNewsList = new Guid("bf585479-9f47-44e2-9e05-7c7063e56104");

        private readonly NewsWebService service = new NewsWebService();

        [Fact]
        public void GetNewsByIdReturnsTheNewsWithItsImageCutAtTheComma()
        {
            // The list ID and item ID 1 together pick the news; ListId is expected to come back as
            // the same list.
            Data.News news = service.GetNewsById(HomeWeb, HomeNewsList, 1);

            Assert.Equal("Quarterly results published", news.Title);
            Assert.Equal("The results of the third quarter are out.", news.Summary);
            Assert.Equal("<p>Sales grew by <b>12%</b> over the quarter.</p>", news.Content);
            Assert.Equal(new DateTime(2026, 11, 20, 9, 0, 0), news.Date);
            // Only the text before the first comma of the item's image value is expected as Image.
            Assert.Equal("/images/results.png", news.Image);
            Assert.Equal(HomeNewsList, news.ListId);
            // This lookup takes the web and item ID without a list ID and returns the item itself,
            // indexed by field name.
            Assert.Equal("Quarterly results published", SPListItemNewsUtility.GetNewsById(HomeWeb, 1)["Title"]);
        }

        [Fact]
        public void NewsKeepsNoValueWhereTheItemOrTheQueryRowHasNone()
        {
            // Item 5 has no summary, content or image, and those properties are expected as null
            // rather than empty text.
            Data.News news = service.GetNewsById(HomeWeb, HomeNewsList, 5);

            Assert.Equal("Cafeteria menu", news.Title);
            Assert.Null(news.Summary);
            Assert.Null(news.Content);
            Assert.Null(news.Image);

            // The table mimics a site data row, where GetSiteData writes "" for a field the item
            // lacks; an empty NewsDate must give DateTime.MinValue instead of a parse failure.
            DataTable rows = new DataTable();
            foreach (string column in new[] { "WebId", "ListId", "ID", "Title", "NewsDate" })
            {
                rows.Columns.Add(column);
            }
            rows.Rows.Add(HomeWeb.ToString(), HomeNewsList.ToString(), "5", "Cafeteria menu", "");
            Assert.Equal(DateTime.MinValue, new Data.News(rows.Rows[0]).Date);
        }

        [Fact]
        public void GetNewsReturnsPastNewsNewestFirstFromTheWebOrTheSiteCollection()
        {
            // The home web alone gives four past news, newest first; 10 is above that count, so
            // the limit cuts nothing.
            Assert.Equal(new[] { "Quarterly results published", "New office in Lyon", "Intranet maintenance", "Cafeteria menu" },
                service.GetNews(HomeWeb, false, 10).Select(news => news.Title));
            // Across the site collection, news from another web is newest, and rowLimit 3 keeps
            // the first three.
            Assert.Equal(new[] { "Team offsite", "Quarterly results published", "New office in Lyon" },
                service.GetNews(HomeWeb, true, 3).Select(news => news.Title));
        }

        [Fact]
        public void GetHomeNewsReturnsOnlyThePastNewsMarkedForTheHomePage()
        {
            // Only the news marked for the home page remain; of the four past news of the home
            // web, two.
            Assert.Equal(new[] { "Quarterly results published", "New office in Lyon" },
                service.GetHomeNews(HomeWeb, false, 10).Select(news => news.Title));
            // With the site collection and rowLimit 2, the newest marked news from another web
            // comes first.
            Assert.Equal(new[] { "Team offsite", "Quarterly results published" },
                service.GetHomeNews(HomeWeb, true, 2).Select(news => news.Title));
        }
    }
}

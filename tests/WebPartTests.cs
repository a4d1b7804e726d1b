/*
 * Checks that NewsHistoryWebPart's LoadResource turns a resource key into its text "Page limit",
 * with the web part made outside any page.
 */
using Talretec.SharePoint.News.WebParts.NewsHistoryWebPart;
using Xunit;

namespace Talretec.SharePoint.News.Tests
{
    public class WebPartTests
    {
        [Fact]
        public void LoadResourceGivesTheTextOfTheKeyInTheWebsLanguage()
        {
            Assert.Equal("Page limit", new NewsHistoryWebPart().LoadResource("News_History_WebPart_Page_Limit_Name"));
        }
    }
}

// Stand-in of the SharePoint host's tool pane: lists the WebBrowsable settings of the web part that
// WebPartID names, with their values, under the names and descriptions that the web part's
// LoadResource gives for their ResourcesAttribute keys.
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using Microsoft.SharePoint.WebPartPages;
using WebPart = Microsoft.SharePoint.WebPartPages.WebPart;

namespace Microsoft.SharePoint.WebControls
{
    public class ToolPane : Control
    {
        public string WebPartID { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            WebPart part = (WebPart)NamingContainer.FindControl(WebPartID);
            writer.Write("<table class=\"ms-ToolPane\">");
            foreach (PropertyInfo property in part.GetType().GetProperties())
            {
                WebBrowsableAttribute browsable = property.GetCustomAttribute<WebBrowsableAttribute>();
                ResourcesAttribute resources = property.GetCustomAttribute<ResourcesAttribute>();
                if (browsable == null || !browsable.Browsable || resources == null)
                {
                    continue;
                }
                writer.Write("<tr><th>{0}</th><td>{1}</td><td>{2}</td><td>{3}</td></tr>",
                    HttpUtility.HtmlEncode(part.LoadResource(resources.CategoryKey)),
                    HttpUtility.HtmlEncode(part.LoadResource(resources.NameKey)),
                    HttpUtility.HtmlEncode(property.GetValue(part)),
                    HttpUtility.HtmlEncode(part.LoadResource(resources.DescriptionKey)));
            }
            writer.Write("</table>");
        }
    }
}

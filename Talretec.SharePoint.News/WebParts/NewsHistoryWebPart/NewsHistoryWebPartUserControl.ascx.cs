using System;
using System.Web;

namespace Talretec.SharePoint.News.WebParts.NewsHistoryWebPart
{
    /// <summary>
    /// Classe permettant de déclarer les prorpiétés et les méthodes du WebUserControl de la NewsHistoryWebPart
    /// </summary>
    public class NewsHistoryWebPartUserControl : System.Web.UI.UserControl
    {

        /// <summary>
        /// Méthode permettant la liaison entre les fonctionnalité de la WebPart et les evennement du WebUserControl
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs e</param>
        protected void Page_Load(object sender, EventArgs e)
        {
        }

    }
}

using System;
using System.Web;

namespace Talretec.SharePoint.News.WebParts.NewsViewerWebPart
{
    /// <summary>
    /// Classe permettant de déclarer les prorpiétés et les méthodes du WebUserControl de la NewsViewerWebPart
    /// </summary>
    public class NewsViewerWebPartUserControl : System.Web.UI.UserControl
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

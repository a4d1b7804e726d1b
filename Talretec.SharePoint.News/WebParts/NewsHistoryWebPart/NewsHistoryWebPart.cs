using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Utilities;
using Microsoft.SharePoint.WebControls;
using Microsoft.SharePoint.WebPartPages;


namespace Talretec.SharePoint.News.WebParts.NewsHistoryWebPart
{
    /// <summary>
    ///  Classe permettant de déclarer les prorpiétés et les méthodes de la webpart NewsHistoryWebPart
    /// </summary>
    [ToolboxItemAttribute(false)]
    public class NewsHistoryWebPart : Microsoft.SharePoint.WebPartPages.WebPart
    {

        /// <summary>
        /// Déclaration de la variable contenant le chemin du UserControl
        /// </summary>
        private const string _ascxPath = @"~/_CONTROLTEMPLATES/Talretec_News/NewsHistoryWebPartUserControl.ascx";

        /// <summary>
        /// Variable contenant l'autorisation de récuperer les nouvelles sur toutes les sites
        /// </summary>
        private bool isSiteCollection;

        /// <summary>
        /// Variable contenant le nombre maximum de nouvelle à récuperer par page
        /// </summary>
        private int rowLimit;

        /// <summary>
        /// Variable contenant le nombre maximum de pages
        /// </summary>
        private int pageLimit;

        /// <summary>
        /// Variable contenant l'url de la page de details des nouvelles
        /// </summary>
        private string newsDetailsPageUrl;


        /// <summary>
        /// Autoriser/Interdire de récuperer les nouvelles sur toutes les sites
        /// </summary>
        [WebBrowsable(true),
        Personalizable(true),
        WebPartStorage(Storage.Shared),
        ResourcesAttribute(
            "News_History_WebPart_Is_Site_Collection_Name",
            "News_History_WebPart_Name",
            "News_History_WebPart_Is_Site_Collection_Description")]
        public bool IsSiteCollection
        {
            // When true, the list queries use a site collection scope instead of only the web they
            // are opened on.
            get { return isSiteCollection; }
            set { isSiteCollection = value; }
        }

        /// <summary>
        /// Nombre maximum de nouvelle à récuperer
        /// </summary>
        [WebBrowsable(true),
        Personalizable(true),
        WebPartStorage(Storage.Shared),
        ResourcesAttribute(
            "News_History_WebPart_Row_Limit_Name",
            "News_History_WebPart_Name",
            "News_History_WebPart_Row_Limit_Description")]
        public int RowLimit
        {
            // This is a per-page count; the queries cast it to UInt32, so a negative value becomes
            // a very large limit.
            get { return rowLimit; }
            set { rowLimit = value; }
        }

        /// <summary>
        /// Nombre maximum de pages
        /// </summary>
        [WebBrowsable(true),
        Personalizable(true),
        WebPartStorage(Storage.Shared),
        ResourcesAttribute(
            "News_History_WebPart_Page_Limit_Name",
            "News_History_WebPart_Name",
            "News_History_WebPart_Page_Limit_Description")]
        public int PageLimit
        {
            // Combined with RowLimit, it bounds how many items the history can show, e.g. 10 rows
            // times 5 pages gives 50 items.
            get { return pageLimit; }
            set { pageLimit = value; }
        }

        /// <summary>
        /// URL de la page de détails des nouvelle
        /// </summary>
        [WebBrowsable(true),
        Personalizable(true),
        WebPartStorage(Storage.Shared),
        ResourcesAttribute(
            "News_History_WebPart_News_Details_Page_Url_Name",
            "News_History_WebPart_Name",
            "News_History_WebPart_News_Details_Page_Url_Description")]
        public string NewsDetailsPageUrl
        {
            // Shared storage means one details page URL applies to every user of this web part
            // instance.
            get { return newsDetailsPageUrl; }
            set { newsDetailsPageUrl = value; }
        }


        /// <summary>
        /// Création des controles enfants de la NewsHistoryWebPart
        /// </summary>
        protected override void CreateChildControls()
        {
            // Chargement du UserControl NewsHistoryWebPartUserControl
            Control userControl = Page.LoadControl(_ascxPath);

            // Ajout du contrôle au WebPart courant
            Controls.Add(userControl);
        }


        /// <summary>
        /// Méthode permettant de localiser une ressource en fonction de sa clé.  
        /// </summary>
        /// <param name="id"> Clé de la ressource</param>
        /// <returns></returns>
        public override string LoadResource(String id)
        {
            //Récupération de la langue du site, sinon 1033
            uint lcid = SPContext.Current.Web != null ? SPContext.Current.Web.Language : 1033;

            //Retour de la ressource localisée
            return SPUtility.GetLocalizedString("$Resources:Talretec.SharePoint.News," + id, "Talretec.SharePoint.News", lcid);
        }
    }
}

using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Utilities;
using Microsoft.SharePoint.WebControls;
using Microsoft.SharePoint.WebPartPages;


namespace Talretec.SharePoint.News.WebParts.NewsViewerWebPart
{
    /// <summary>
    ///  Classe permettant de déclarer les prorpiétés et les méthodes de la webpart NewsViewerWebPart
    /// </summary>
    [ToolboxItemAttribute(false)]
    public class NewsViewerWebPart : Microsoft.SharePoint.WebPartPages.WebPart
    {

        /// <summary>
        /// Déclaration de la variable contenant le chemin du UserControl
        /// </summary>
        private const string _ascxPath = @"~/_CONTROLTEMPLATES/Talretec_News/NewsViewerWebPartUserControl.ascx";

        /// <summary>
        /// Variable contenant l'autorisation de récuperer les nouvelles sur toutes les sites
        /// </summary>
        private bool isSiteCollection;

        /// <summary>
        /// Variable contenant le nombre maximum de nouvelle à récuperer
        /// </summary>
        private int rowLimit;

        /// <summary>
        /// Variable contenant l'url de la page de details des nouvelles
        /// </summary>
        private string newsDetailsPageUrl;

        /// <summary>
        /// Variable contenant le temps d'attente entre chaque modication de l'image de la  nouvelle (millisecondes)
        /// </summary>
        private int scrollDelay;


        /// <summary>
        /// Autoriser/Interdire de récuperer les nouvelles sur toutes les sites
        /// </summary>
        [WebBrowsable(true),
        Personalizable(true),
        WebPartStorage(Storage.Shared),
        ResourcesAttribute(
            "News_Viewer_WebPart_Is_Site_Collection_Name",
            "News_Viewer_WebPart_Name",
            "News_Viewer_WebPart_Is_Site_Collection_Description")]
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
            "News_Viewer_WebPart_Row_Limit_Name",
            "News_Viewer_WebPart_Name",
            "News_Viewer_WebPart_Row_Limit_Description")]
        public int RowLimit
        {
            // Cast to UInt32 when the query is built, so a negative value here becomes a very
            // large row limit.
            get { return rowLimit; }
            set { rowLimit = value; }
        }

        /// <summary>
        /// URL de la page de détails des nouvelle
        /// </summary>
        [WebBrowsable(true),
        Personalizable(true),
        WebPartStorage(Storage.Shared),
        ResourcesAttribute(
            "News_Viewer_WebPart_News_Details_Page_Url_Name",
            "News_Viewer_WebPart_Name",
            "News_Viewer_WebPart_News_Details_Page_Url_Description")]
        public string NewsDetailsPageUrl
        {
            // Personalized per shared storage, so every user of the page sees the same details
            // page target.
            get { return newsDetailsPageUrl; }
            set { newsDetailsPageUrl = value; }
        }

        /// <summary>
        /// Temps d'attente entre chaque modication de l'image de la  nouvelle (millisecondes)
        /// </summary>
        [WebBrowsable(true),
        Personalizable(true),
        WebPartStorage(Storage.Shared),
        ResourcesAttribute(
            "News_Viewer_WebPart_Scroll_Delay_Name",
            "News_Viewer_WebPart_Name",
            "News_Viewer_WebPart_Scroll_Delay_Description")]
        public int ScrollDelay
        {
            // Given in milliseconds; the value is stored as typed, with no lower bound applied.
            get { return scrollDelay; }
            set { scrollDelay = value; }
        }


        /// <summary>
        /// Création des controles enfants de la NewsViewerWebPart
        /// </summary>
        protected override void CreateChildControls()
        {
            // Chargement du UserControl NewsViewerWebPartUserControl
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

using System;
using System.ComponentModel;
using System.Web.UI;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Utilities;
using Microsoft.SharePoint.WebControls;
using Microsoft.SharePoint.WebPartPages;


namespace Talretec.SharePoint.News.WebParts.NewsDetailsWebPart
{
    /// <summary>
    ///  Classe permettant de déclarer les prorpiétés et les méthodes de la webpart NewsDetailsWebPart
    /// </summary>
    [ToolboxItemAttribute(false)]
    public class NewsDetailsWebPart : WebPart
    {

        /// <summary>
        /// Déclaration de la variable contenant le chemin du UserControl
        /// </summary>
        private const string _ascxPath = @"~/_CONTROLTEMPLATES/Talretec_News/NewsDetailsWebPartUserControl.ascx";


        /// <summary>
        /// Guid du site web
        /// </summary>
        public Guid WebId
        {
            // Reads "WebId" from the query string; a value that is not a Guid throws
            // FormatException.
            get
            {
                if (Page.Request.QueryString["WebId"] != null)
                {
                    return new Guid(Page.Request.QueryString["WebId"]);
                }

                // An absent parameter gives Guid.Empty rather than throwing.
                return new Guid();
            }
        }

        /// <summary>
        /// Guid de la liste
        /// </summary>
        public Guid ListId
        {
            // Reads "ListId" from the query string; a value that is not a Guid throws
            // FormatException.
            get
            {
                if (Page.Request.QueryString["ListId"] != null)
                {
                    return new Guid(Page.Request.QueryString["ListId"]);
                }

                // An absent parameter gives Guid.Empty rather than throwing.
                return new Guid();
            }
        }

        /// <summary>
        /// ID de la nouvelle
        /// </summary>
        public int NewsId
        {
            // Reads "NewsId" from the query string; a non-numeric value throws FormatException
            // from int.Parse.
            get
            {
                if (Page.Request.QueryString["NewsId"] != null)
                {
                    return int.Parse(Page.Request.QueryString["NewsId"]);
                }

                // An absent parameter gives 0 rather than throwing.
                return 0;
            }
        }


        /// <summary>
        /// Création des controles enfants de la NewsDetailsWebPart
        /// </summary>
        protected override void CreateChildControls()
        {
            // Chargement du UserControl NewsDetailsWebPartUserControl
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

using System;
using System.Data;
using Microsoft.SharePoint;

namespace Talretec.SharePoint.News.Data
{
    /// <summary>
    /// Classe permettant de déclarer les propriétés et les méthodes de la classe de données News
    /// </summary>
    public class News
    {

        /// <summary>
        /// Variable contenant le Guid du site web
        /// </summary>
        private Guid webId;

        /// <summary>
        /// Variable contenant le Guid de la liste
        /// </summary>
        private Guid listId;

        /// <summary>
        /// Variable contenant l'ID de la nouvelle
        /// </summary>
        private int id;

        /// <summary>
        /// Variable contenant le titre de la nouvelle
        /// </summary>
        private string title;

        /// <summary>
        /// Variable contenant le résumé de la nouvelle
        /// </summary>
        private string summary;

        /// <summary>
        /// Variable contenant le contenu de la nouvelle
        /// </summary>
        private string content;

        /// <summary>
        /// Variable contenant la date afficher de la nouvelle
        /// </summary>
        private DateTime date;

        /// <summary>
        /// Variable contenant l'URL de l'image de la nouvelle
        /// </summary>
        private string image;



        /// <summary>
        /// Guid du site web
        /// </summary>
        public Guid WebId
        {
            // Set by the SPListItem constructor from the item's parent web; the DataRow
            // constructor parses it from the "WebId" column text.
            get { return webId; }
            set { webId = value; }
        }

        /// <summary>
        /// Guid de la liste
        /// </summary>
        public Guid ListId
        {
            // Together with WebId and Id, this identifies the item, so a client can pass all three
            // back to GetNewsById.
            get { return listId; }
            set { listId = value; }
        }

        /// <summary>
        /// ID de la nouvelle
        /// </summary>
        public int Id
        {
            // The list item ID; it is only unique within ListId, so it must always travel with the
            // two Guids.
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Titre de la nouvelle
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        /// <summary>
        /// Résumé de la nouvelle
        /// </summary>
        public string Summary
        {
            // Stays null when the item has no summary, or when a query row has no NewsSummary
            // column.
            get { return summary; }
            set { summary = value; }
        }

        /// <summary>
        /// Contenu de la nouvelle
        /// </summary>
        public string Content
        {
            // Stays null when the item has no content, or when a query row has no NewsContent
            // column.
            get { return content; }
            set { content = value; }
        }

        /// <summary>
        /// Date afficher de la nouvelle
        /// </summary>
        public DateTime Date
        {
            // Left at DateTime.MinValue when NewsDate is missing or empty, so callers should treat
            // that value as having no date.
            get { return date; }
            set { date = value; }
        }

        /// <summary>
        /// URL de l'image de la nouvelle
        /// </summary>
        public string Image
        {
            // Holds only the text before the first comma of the NewsImage value, e.g. "/img/a.png,
            // Alt text" gives "/img/a.png".
            get { return image; }
            set { image = value; }
        }

        /// <summary>
        /// Méthode permettant la construction de la classe de données News
        /// </summary>
        public News()
        {
        }

        /// <summary>
        /// Méthode permettant la construction de la classe de données News, 
        /// </summary>
        /// <param name="newsItem">Nouvelle</param>
        public News(SPListItem newsItem)
        {
            // Recupération du Guid du site web
            webId = newsItem.Web.ID;

            // Recupération du Guid de la liste
            listId = newsItem.ParentList.ID;

            // Recupération de l'ID de la nouvelle
            this.Id = newsItem.ID;

            // Recupération du titre
            title = (string)newsItem["Title"];

            // Vérification de la présence du resumé
            if (newsItem["NewsSummary"] != null)
            {
                // Recupération du resumé
                summary = (string)newsItem["NewsSummary"];
            }

            // Vérification de la présence du contenu
            if (newsItem["NewsContent"] != null)
            {
                // Recupération du contenu
                content = (string)newsItem["NewsContent"];
            }

            // Vérification de la présence de la date
            if (newsItem["NewsDate"] != null)
            {
                // Recupération de la date
                date = (DateTime)newsItem["NewsDate"];
            }

            // Vérification de la présence d'une image
            if (newsItem["NewsImage"] != null)
            {
                // Recupération dune image
                image = newsItem["NewsImage"].ToString().Split(',')[0];
            }
        }


        /// <summary>
        /// Méthode permettant la construction de la classe de données News, 
        /// </summary>
        /// <param name="newsRow">Nouvelle</param>
        public News(DataRow newsRow)
        {
            // Recupération du Guid du site web
            webId = new Guid((string)newsRow["WebId"]);

            // Recupération du Guid de la liste
            listId = new Guid((string)newsRow["ListId"]);
            
            // Recupération de l'ID de la nouvelle
            this.Id = int.Parse((string)newsRow["ID"]);

            // Recupération du titre
            title =  (string)newsRow["Title"];

            // Vérification de la présence du resumé
            if (newsRow.Table.Columns.Contains("NewsSummary"))
            {
                // Recupération du resumé
                summary = (string)newsRow["NewsSummary"];
            }

            // Vérification de la présence du contenu
            if (newsRow.Table.Columns.Contains("NewsContent"))
            {
                // Recupération du contenu
                content = (string)newsRow["NewsContent"];
            }

            // Vérification de la présence de la date, une date vide gardant la date minimum
            if (newsRow.Table.Columns.Contains("NewsDate") && !string.IsNullOrEmpty(newsRow["NewsDate"] as string))
            {
                // Recupération de la date
                date = DateTime.Parse((string)newsRow["NewsDate"]);
            }

            // Vérification de la présence d'une image
            if (newsRow.Table.Columns.Contains("NewsImage"))
            {
                // Recupération dune image
                image = ((string)newsRow["NewsImage"]).Split(',')[0];
            }
        }
    }
}

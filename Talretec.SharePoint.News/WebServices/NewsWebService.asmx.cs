using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Services;
using System.ComponentModel;
using Talretec.SharePoint.News.Data;
using Talretec.SharePoint.News.Utilities.Item;


namespace Talretec.SharePoint.News.WebServices
{
    using News = Talretec.SharePoint.News.Data.News;

    /// <summary>
    /// Classe du Web Service News permettant de récuperer les données
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public class NewsWebService : System.Web.Services.WebService
    {
        /// <summary>
        /// Méthode permettant de récuperer une nouvelles par ID
        /// </summary>
        /// <param name="webId">Identifiant unique du site</param>
        /// <param name="listId">Identifiant unique de la liste</param>
        /// <param name="newsId">Identifiant de la nouvelle</param>
        /// <returns>Nouvelle</returns>
        [WebMethod]
        public News GetNewsById(Guid webId, Guid listId, int newsId)
        {
            // Retourn de la nouvelle
            return new News(SPListItemNewsUtility.GetNewsById(webId, listId, newsId));
        }
        
        /// <summary>
        /// Méthode permettant de récuperer la liste des nouvelles
        /// </summary>
        /// <param name="webId">Identifiant unique du site</param>
        /// <param name="isSiteCollection">Récupération des nouvelles sur toutes les sites</param>
        /// <param name="rowLimit">Nombre de nouvelle</param>
        /// <returns>Liste des nouvelles</returns>
        [WebMethod]
        public List<News> GetNews(Guid webId, bool isSiteCollection, int rowLimit)
        {
            // Allocation en mémoire de la liste des nouvelles
            List<News> newsList = new List<News>();

            // Récupération de la liste des nouvelles
            foreach (DataRow newsRow in SPListItemNewsUtility.GetNews(webId, isSiteCollection, rowLimit))
            {
                // Ajout de la nouvelle
                newsList.Add(new News(newsRow));
            }

            // Retourn de la lsite des nouvelles
            return newsList;

        }

        /// <summary>
        /// Méthode permettant de récuperer la liste des nouvelles à la une
        /// </summary>
        /// <param name="webId">Identifiant unique du site</param>
        /// <param name="isSiteCollection">Récupération des nouvelles sur toutes les sites</param>
        /// <param name="rowLimit">Nombre de nouvelle</param>
        /// <returns>Liste des nouvelles</returns>
        [WebMethod]
        public List<News> GetHomeNews(Guid webId, bool isSiteCollection, int rowLimit)
        {
            // Allocation en mémoire de la liste des nouvelles
            List<News> newsList = new List<News>();

            // Récupération de la liste des nouvelles
            foreach (DataRow newsRow in SPListItemNewsUtility.GetHomeNews(webId, isSiteCollection, rowLimit))
            {
                // Ajout de la nouvelle
                newsList.Add(new News(newsRow));
            }

            // Retourn de la liste des nouvelles
            return newsList;
        }

    }
}

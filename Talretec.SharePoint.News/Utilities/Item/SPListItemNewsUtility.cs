using System;
using System.Data;
using System.Text;
using Talretec.SharePoint.Utilities.Item;
using Microsoft.SharePoint;


namespace Talretec.SharePoint.News.Utilities.Item
{
    /// <summary>
    /// Classe utilitaire du SPListItem permettant de récuperer les ressources (Nouvelles) de la liste des nouvelle
    /// </summary>
    public class SPListItemNewsUtility : SPListItemElementUtility
    {
        /// <summary>
        /// Déclaration de la variable contenant le nom du champs du résumé
        /// </summary>
        public const string FIELD_SUMMARY = "NewsSummary";

        /// <summary>
        /// Déclaration de la variable contenant le nom du champs du contenu
        /// </summary>
        public const string FIELD_CONTENT = "NewsContent";

        /// <summary>
        /// Déclaration de la variable contenant le nom du champs de l'image
        /// </summary>
        public const string FIELD_IMAGE = "NewsImage";

        /// <summary>
        /// Déclaration de la variable contenant le nom du champs de la date à afficher
        /// </summary>
        public const string FIELD_DATE = "NewsDate";

        /// <summary>
        /// Déclaration de la variable contenant le nom du champs pour l'affichage à la une
        /// </summary>
        public const string FIELD_DISPLAY_HOME = "NewsDisplayHome";

        /// <summary>
        /// Déclaration de la variable contenant le nom de la liste des nouvelles
        /// </summary>
        public const string LIST_NAME = "News";

        /// <summary>
        /// Déclaration de la variable contenant l'identifiant de la liste des nouvelles
        /// </summary>
        public const Int32 LIST_DEFINITION_TYPE = 10000;


        /// <summary>
        /// Méthode permettant de récupérer une nouvelle par ID
        /// </summary>
        /// <param name="webId">Identifiant unique du site</param>
        /// <param name="newsId">Identifiant unique de la nouvelles</param>
        /// <returns>Nouvelle</returns>
        public static SPListItem GetNewsById(Guid webId, Int32 newsId)
        {
            // Site de la requête: SharePoint le ferme à la fin de la requête, avec le site web
            // ouvert ici, de sorte que la nouvelle retournée reste utilisable jusque-là
            SPSite site = SPContext.Current.Site;

            // Instanciation du site web
            SPWeb web = site.OpenWeb(webId);

            // Looks the list up by its title "News" in the given web; a web with no such
            // list makes the indexer throw.
            SPList list = web.Lists[SPListItemNewsUtility.LIST_NAME];

            // Récupération de la nouvelle par ID
            return list.GetItemById(newsId);
        }

        /// <summary>
        /// Méthode permettant de récupérer une nouvelle par ID
        /// </summary>
        /// <param name="webId">Identifiant unique du site</param>
        /// <param name="listId">Identifiant unique de la liste</param>
        /// <param name="newsId">Identifiant unique de la nouvelles</param>
        /// <returns>Nouvelle</returns>
        public static SPListItem GetNewsById(Guid webId, Guid listId, Int32 newsId)
        {
            // Site de la requête: SharePoint le ferme à la fin de la requête, avec le site web
            // ouvert ici, de sorte que la nouvelle retournée reste utilisable jusque-là
            SPSite site = SPContext.Current.Site;

            // Instanciation du site web
            SPWeb web = site.OpenWeb(webId);

            // Looks the list up by Guid, so renaming the list does not affect this
            // overload.
            SPList list = web.Lists[listId];

            // Récupération de la nouvelle par ID
            return list.GetItemById(newsId);
        }

        /// <summary>
        /// Méthode permettant de récupérer la liste des news
        /// </summary>
        /// <param name="webId">Identifiant unique du site</param>
        /// <param name="isSiteCollection">Récupération des nouvelles sur toutes les sites</param>
        /// <param name="rowLimit">Nombre de nouvelle</param>
        /// <returns>Liste des nouvelles</returns>
        public static DataRowCollection GetNews(Guid webId, Boolean isSiteCollection, Int32 rowLimit)
        {
            //Instanciation du site
            using (SPSite site = new SPSite(SPContext.Current.Site.ID))
            {
                // Instanciation du site web
                using (SPWeb web = site.OpenWeb(webId))
                {
                    // Allocation en mémoire de la query
                    SPSiteDataQuery query = new SPSiteDataQuery();

                    // Recherche dans la liste 
                    query.Lists = string.Format("<Lists ServerTemplate=\"{0}\" />", LIST_DEFINITION_TYPE);

                    // Allocation en mémoire du générateur de la query 
                    StringBuilder queryBuilder = new StringBuilder();

                    // Ajout du WHERE
                    queryBuilder.Append("<Where>");

                    // Ajout de l'opération Lessthan
                    queryBuilder.Append("<Leq>");

                    // Ajout de la jointure du champs de la date
                    queryBuilder.Append(string.Format("<FieldRef Name=\"{0}\" />", FIELD_DATE));

                    // Ajout de la condition de la date à l'aujourd'hui
                    queryBuilder.Append("<Value Type=\"DateTime\"><Today /></Value>");

                    // Fermture de la balse de l'opération Lessthan
                    queryBuilder.Append("</Leq>");



                    // Fermture de la balse du WHERE
                    queryBuilder.Append("</Where>");

                    // Ajout du ORDERBY
                    queryBuilder.Append("<OrderBy>");

                    // Ajout du champs de la date avec descendant
                    queryBuilder.Append(string.Format("<FieldRef Name=\"{0}\" Ascending=\"FALSE\" />", FIELD_DATE));

                    // Fermture de la balse du ORDERBY
                    queryBuilder.Append("</OrderBy>");


                    // Affectation de la valeur du string de la requette
                    query.Query = queryBuilder.ToString();

                    // Rajout des champs à récuperer
                    query.ViewFields = string.Format("<FieldRef Name=\"{0}\" /><FieldRef Name=\"{1}\" /><FieldRef Name=\"{2}\" /><FieldRef Name=\"{3}\" /><FieldRef Name=\"{4}\" />", "Title", FIELD_SUMMARY, FIELD_CONTENT, FIELD_IMAGE, FIELD_DATE);
                    
                    // Condition de la recuperation des données sur toutes ou sur le site
                    query.Webs = isSiteCollection ? "<Webs Scope=\"SiteCollection\" />" : "";
                    
                    // Nombre d'enregistrement maximum à recuperer
                    query.RowLimit = (UInt32)rowLimit;

                    // Retourn de la liste des nouvelles 
                    return web.GetSiteData(query).Rows;
                }
            }
        }


        /// <summary>
        /// Méthode permettant de récupérer la liste des news à la une
        /// </summary>
        /// <param name="webId">Identifiant unique du site</param>
        /// <param name="isSiteCollection">Récupération des nouvelles sur toutes les sites</param>
        /// <param name="rowLimit">Nombre de nouvelle</param>
        /// <returns>Liste des nouvelles</returns>
        public static DataRowCollection GetHomeNews(Guid webId, Boolean isSiteCollection, Int32 rowLimit)
        {
            //Instanciation du site
            using (SPSite site = new SPSite(SPContext.Current.Site.ID))
            {
                // Instanciation du site web
                using (SPWeb web = site.OpenWeb(webId))
                {
                    // Allocation en mémoire de la query
                    SPSiteDataQuery query = new SPSiteDataQuery();

                    // Recherche dans la liste 
                    query.Lists = string.Format("<Lists ServerTemplate=\"{0}\" />", LIST_DEFINITION_TYPE);

                    // Allocation en mémoire du générateur de la query 
                    StringBuilder queryBuilder = new StringBuilder();

                    // Ajout du WHERE
                    queryBuilder.Append("<Where>");

                    // Ajout de l'opération And
                    queryBuilder.Append("<And>");

                    // Ajout de l'opération Lessthan
                    queryBuilder.Append("<Leq>");

                    // Ajout de la jointure du champs de la date
                    queryBuilder.Append(string.Format("<FieldRef Name=\"{0}\" />", FIELD_DATE));

                    // Ajout de la condition de la date à l'aujourd'hui
                    queryBuilder.Append("<Value Type=\"DateTime\"><Today /></Value>");

                    // Fermture de la balse de l'opération Lessthan
                    queryBuilder.Append("</Leq>");


                    // Ajout de l'opération Equal
                    queryBuilder.Append("<Eq>");

                    // Ajout de la jointure du champs d'affichage à la une
                    queryBuilder.Append(string.Format("<FieldRef Name=\"{0}\" />", FIELD_DISPLAY_HOME));

                    // Ajout de la condition d'affichage à la une
                    queryBuilder.Append("<Value Type=\"Boolean\">1</Value>");

                    // Fermture de la balse de l'opération Equal
                    queryBuilder.Append("</Eq>");


                    // Fermture de la balse de l'opération And
                    queryBuilder.Append("</And>");

                    // Fermture de la balse du WHERE
                    queryBuilder.Append("</Where>");

                    // Ajout du ORDERBY
                    queryBuilder.Append("<OrderBy>");

                    // Ajout du champs de la date avec descendant
                    queryBuilder.Append(string.Format("<FieldRef Name=\"{0}\" Ascending=\"FALSE\" />", FIELD_DATE));

                    // Fermture de la balse du ORDERBY
                    queryBuilder.Append("</OrderBy>");


                    // Affectation de la valeur du string de la requette
                    query.Query = queryBuilder.ToString();

                    // Rajout des champs à récuperer
                    query.ViewFields = string.Format("<FieldRef Name=\"{0}\" /><FieldRef Name=\"{1}\" /><FieldRef Name=\"{2}\" /><FieldRef Name=\"{3}\" /><FieldRef Name=\"{4}\" />", "Title", FIELD_SUMMARY, FIELD_CONTENT, FIELD_IMAGE, FIELD_DATE);

                    // Condition de la recuperation des données sur toutes ou sur le site
                    query.Webs = isSiteCollection ? "<Webs Scope=\"SiteCollection\" />" : "";

                    // Nombre d'enregistrement maximum à recuperer
                    query.RowLimit = (UInt32)rowLimit;

                    // Retourn de la liste des nouvelles 
                    return web.GetSiteData(query).Rows;
                }
            }
        }
    }
}

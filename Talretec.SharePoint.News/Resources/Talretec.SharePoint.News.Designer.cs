namespace Talretec.SharePoint.News.Resources {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder.
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Talretec_SharePoint_News {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Talretec_SharePoint_News() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Talretec.SharePoint.News.Resources.Talretec.SharePoint.News", typeof(Talretec_SharePoint_News).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom d'affichage du champ d'affichage à la une.
        /// </summary>
        internal static string Field_News_Display_Home_Display_Name {
            get {
                return ResourceManager.GetString("Field_News_Display_Home_Display_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom d'affichage du champ du contenu.
        /// </summary>
        internal static string News_Content_Field_Display_Name {
            get {
                return ResourceManager.GetString("News_Content_Field_Display_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour la description du type de contenu.
        /// </summary>
        internal static string News_Content_Type_Description {
            get {
                return ResourceManager.GetString("News_Content_Type_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom du type de contenu.
        /// </summary>
        internal static string News_Content_Type_Name {
            get {
                return ResourceManager.GetString("News_Content_Type_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom d'affichage du champ de la date.
        /// </summary>
        internal static string News_Date_Field_Display_Name {
            get {
                return ResourceManager.GetString("News_Date_Field_Display_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour la description de la NewsDetailsWebPart.
        /// </summary>
        internal static string News_Details_WebPart_Description {
            get {
                return ResourceManager.GetString("News_Details_WebPart_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom de la NewsDetailsWebPart.
        /// </summary>
        internal static string News_Details_WebPart_Name {
            get {
                return ResourceManager.GetString("News_Details_WebPart_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour la description de la NewsHistoryWebPart.
        /// </summary>
        internal static string News_History_WebPart_Description {
            get {
                return ResourceManager.GetString("News_History_WebPart_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour la description de la propriété IsSiteCollection de la NewsHistoryWebPart.
        /// </summary>
        internal static string News_History_WebPart_Is_Site_Collection_Description {
            get {
                return ResourceManager.GetString("News_History_WebPart_Is_Site_Collection_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom de la propriété IsSiteCollection de la NewsHistoryWebPart.
        /// </summary>
        internal static string News_History_WebPart_Is_Site_Collection_Name {
            get {
                return ResourceManager.GetString("News_History_WebPart_Is_Site_Collection_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom de la NewsHistoryWebPart.
        /// </summary>
        internal static string News_History_WebPart_Name {
            get {
                return ResourceManager.GetString("News_History_WebPart_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour la description de la propriété NewsDetailsPageUrl de la NewsHistoryWebPart.
        /// </summary>
        internal static string News_History_WebPart_News_Details_Page_Url_Description {
            get {
                return ResourceManager.GetString("News_History_WebPart_News_Details_Page_Url_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom de la propriété NewsDetailsPageUrl de la NewsHistoryWebPart.
        /// </summary>
        internal static string News_History_WebPart_News_Details_Page_Url_Name {
            get {
                return ResourceManager.GetString("News_History_WebPart_News_Details_Page_Url_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour la description de la propriété PageLimit de la NewsHistoryWebPart.
        /// </summary>
        internal static string News_History_WebPart_Page_Limit_Description {
            get {
                return ResourceManager.GetString("News_History_WebPart_Page_Limit_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom de la propriété PageLimit de la NewsHistoryWebPart.
        /// </summary>
        internal static string News_History_WebPart_Page_Limit_Name {
            get {
                return ResourceManager.GetString("News_History_WebPart_Page_Limit_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le lien de lecture de la NewsHistoryWebPart.
        /// </summary>
        internal static string News_History_WebPart_Read_More {
            get {
                return ResourceManager.GetString("News_History_WebPart_Read_More", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour la description de la propriété RowLimit de la NewsHistoryWebPart.
        /// </summary>
        internal static string News_History_WebPart_Row_Limit_Description {
            get {
                return ResourceManager.GetString("News_History_WebPart_Row_Limit_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom de la propriété RowLimit de la NewsHistoryWebPart.
        /// </summary>
        internal static string News_History_WebPart_Row_Limit_Name {
            get {
                return ResourceManager.GetString("News_History_WebPart_Row_Limit_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom d'affichage du champ de l'image.
        /// </summary>
        internal static string News_Image_Field_Display_Name {
            get {
                return ResourceManager.GetString("News_Image_Field_Display_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour la description de la définition de liste.
        /// </summary>
        internal static string News_List_Definition_Description {
            get {
                return ResourceManager.GetString("News_List_Definition_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom d'affichage de la définition de liste.
        /// </summary>
        internal static string News_List_Definition_Display_Name {
            get {
                return ResourceManager.GetString("News_List_Definition_Display_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour la description de l'instance de liste.
        /// </summary>
        internal static string News_List_Instance_Description {
            get {
                return ResourceManager.GetString("News_List_Instance_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le titre de l'instance de liste.
        /// </summary>
        internal static string News_List_Instance_Title {
            get {
                return ResourceManager.GetString("News_List_Instance_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom d'affichage du champ du résumé.
        /// </summary>
        internal static string News_Summary_Field_Display_Name {
            get {
                return ResourceManager.GetString("News_Summary_Field_Display_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour la description de la NewsViewerWebPart.
        /// </summary>
        internal static string News_Viewer_WebPart_Description {
            get {
                return ResourceManager.GetString("News_Viewer_WebPart_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour la description de la propriété IsSiteCollection de la NewsViewerWebPart.
        /// </summary>
        internal static string News_Viewer_WebPart_Is_Site_Collection_Description {
            get {
                return ResourceManager.GetString("News_Viewer_WebPart_Is_Site_Collection_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom de la propriété IsSiteCollection de la NewsViewerWebPart.
        /// </summary>
        internal static string News_Viewer_WebPart_Is_Site_Collection_Name {
            get {
                return ResourceManager.GetString("News_Viewer_WebPart_Is_Site_Collection_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom de la NewsViewerWebPart.
        /// </summary>
        internal static string News_Viewer_WebPart_Name {
            get {
                return ResourceManager.GetString("News_Viewer_WebPart_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour la description de la propriété NewsDetailsPageUrl de la NewsViewerWebPart.
        /// </summary>
        internal static string News_Viewer_WebPart_News_Details_Page_Url_Description {
            get {
                return ResourceManager.GetString("News_Viewer_WebPart_News_Details_Page_Url_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom de la propriété NewsDetailsPageUrl de la NewsViewerWebPart.
        /// </summary>
        internal static string News_Viewer_WebPart_News_Details_Page_Url_Name {
            get {
                return ResourceManager.GetString("News_Viewer_WebPart_News_Details_Page_Url_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le lien de lecture de la NewsViewerWebPart.
        /// </summary>
        internal static string News_Viewer_WebPart_Read_More {
            get {
                return ResourceManager.GetString("News_Viewer_WebPart_Read_More", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour la description de la propriété RowLimit de la NewsViewerWebPart.
        /// </summary>
        internal static string News_Viewer_WebPart_Row_Limit_Description {
            get {
                return ResourceManager.GetString("News_Viewer_WebPart_Row_Limit_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom de la propriété RowLimit de la NewsViewerWebPart.
        /// </summary>
        internal static string News_Viewer_WebPart_Row_Limit_Name {
            get {
                return ResourceManager.GetString("News_Viewer_WebPart_Row_Limit_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour la description de la propriété ScrollDelay de la NewsViewerWebPart.
        /// </summary>
        internal static string News_Viewer_WebPart_Scroll_Delay_Description {
            get {
                return ResourceManager.GetString("News_Viewer_WebPart_Scroll_Delay_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom de la propriété ScrollDelay de la NewsViewerWebPart.
        /// </summary>
        internal static string News_Viewer_WebPart_Scroll_Delay_Name {
            get {
                return ResourceManager.GetString("News_Viewer_WebPart_Scroll_Delay_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour la description de la fonctionnalité des types de contenu.
        /// </summary>
        internal static string Site_ContentTypes_Feature_Description {
            get {
                return ResourceManager.GetString("Site_ContentTypes_Feature_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom de la fonctionnalité des types de contenu.
        /// </summary>
        internal static string Site_ContentTypes_Feature_Name {
            get {
                return ResourceManager.GetString("Site_ContentTypes_Feature_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour la description de la fonctionnalité des champs.
        /// </summary>
        internal static string Site_Fields_Feature_Description {
            get {
                return ResourceManager.GetString("Site_Fields_Feature_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom de la fonctionnalité des champs.
        /// </summary>
        internal static string Site_Fields_Feature_Name {
            get {
                return ResourceManager.GetString("Site_Fields_Feature_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour la description de la fonctionnalité des définitions de liste.
        /// </summary>
        internal static string Site_ListDefinitions_Feature_Description {
            get {
                return ResourceManager.GetString("Site_ListDefinitions_Feature_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom de la fonctionnalité des définitions de liste.
        /// </summary>
        internal static string Site_ListDefinitions_Feature_Name {
            get {
                return ResourceManager.GetString("Site_ListDefinitions_Feature_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour la description de la fonctionnalité des WebParts.
        /// </summary>
        internal static string Site_WebParts_Feature_Description {
            get {
                return ResourceManager.GetString("Site_WebParts_Feature_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom de la fonctionnalité des WebParts.
        /// </summary>
        internal static string Site_WebParts_Feature_Name {
            get {
                return ResourceManager.GetString("Site_WebParts_Feature_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour la description de la fonctionnalité de l'instance de liste.
        /// </summary>
        internal static string Web_NewsListInstance_Feature_Description {
            get {
                return ResourceManager.GetString("Web_NewsListInstance_Feature_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le nom de la fonctionnalité de l'instance de liste.
        /// </summary>
        internal static string Web_NewsListInstance_Feature_Name {
            get {
                return ResourceManager.GetString("Web_NewsListInstance_Feature_Name", resourceCulture);
            }
        }
    }
}

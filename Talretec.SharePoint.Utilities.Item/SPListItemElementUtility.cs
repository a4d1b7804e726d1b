/*
 * Declares four public string constants naming fields, so callers share one spelling of each.
 */
namespace Talretec.SharePoint.Utilities.Item
{
    public class SPListItemElementUtility
    {
        /// <summary>
        /// Const values are compiled into callers, so changing one means rebuilding every caller.
        /// </summary>
        public const string FIELD_TITLE = "Title";

        public const string FIELD_UNIQUE_ID = "UniqueId";

        public const string FIELD_CONTENT_TYPE = "ContentType";

        public const string FIELD_MODIFIED = "Modified";
       
    }
}

// Stand-in of SharePoint's SPWeb: a <Web> of the content file, with its lists, and the site data
// query that runs over them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.SharePoint
{
    public class SPWeb : IDisposable
    {
        private readonly SPSite site;

        private readonly XElement element;

        internal SPWeb(SPSite site, XElement element)
        {
            this.site = site;
            this.element = element;
        }

        public Guid ID
        {
            get { return (Guid)element.Attribute("ID"); }
        }

        public uint Language
        {
            get { return (uint)element.Attribute("Language"); }
        }

        public SPListCollection Lists
        {
            get { return new SPListCollection(element.Elements("List").Select(list => new SPList(this, list))); }
        }

        /// <summary>
        /// Runs the query over the lists of its ServerTemplate, in this web or, with
        /// &lt;Webs Scope="SiteCollection" /&gt;, in every web of the site collection.
        /// </summary>
        public DataTable GetSiteData(SPSiteDataQuery query)
        {
            int template = (int)XElement.Parse(query.Lists).Attribute("ServerTemplate");
            // Any Scope but SiteCollection, Recursive included, keeps the query to this web here,
            // whereas SharePoint's Recursive also covers the web's subwebs.
            bool siteCollection = !string.IsNullOrEmpty(query.Webs)
                && (string)XElement.Parse(query.Webs).Attribute("Scope") == "SiteCollection";
            IEnumerable<SPWeb> webs = siteCollection ? site.AllWebs : new[] { this };
            IEnumerable<SPListItem> items = webs.SelectMany(web => web.Lists.All)
                .Where(list => list.ServerTemplate == template)
                .SelectMany(list => list.Items);

            XElement caml = XElement.Parse("<Query>" + query.Query + "</Query>");
            XElement where = caml.Element("Where");
            if (where != null)
            {
                XElement condition = where.Elements().Single();
                items = items.Where(item => Caml.Matches(condition, item));
            }
            XElement orderBy = caml.Element("OrderBy");
            if (orderBy != null)
            {
                // Only the first FieldRef of OrderBy sorts here, whereas SharePoint's CAML also
                // sorts on the FieldRefs after it.
                XElement fieldRef = orderBy.Element("FieldRef");
                string field = (string)fieldRef.Attribute("Name");
                Func<SPListItem, object> key = item => Caml.TypedValue(item, field);
                items = "FALSE".Equals((string)fieldRef.Attribute("Ascending"), StringComparison.OrdinalIgnoreCase)
                    ? items.OrderByDescending(key)
                    : items.OrderBy(key);
            }
            items = items.Take((int)Math.Min(query.RowLimit, int.MaxValue));

            string[] fields = XElement.Parse("<ViewFields>" + query.ViewFields + "</ViewFields>")
                .Elements("FieldRef").Select(fieldRef => (string)fieldRef.Attribute("Name")).ToArray();
            DataTable table = new DataTable();
            foreach (string column in new[] { "ListId", "WebId", "ID" }.Concat(fields))
            {
                table.Columns.Add(column, typeof(string));
            }
            foreach (SPListItem item in items)
            {
                IEnumerable<string> values = fields.Select(field => item.Text(field) ?? "");
                table.Rows.Add(new[] { item.ParentList.ID.ToString(), item.Web.ID.ToString(), item.ID.ToString() }
                    .Concat(values).ToArray<object>());
            }
            return table;
        }

        public void Dispose()
        {
        }
    }
}

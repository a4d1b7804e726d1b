// Stand-in of SharePoint's list classes: the <List>, <Field> and <Item> elements of the content
// file. An item's field values are the attributes of its <Item>, named after the fields.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.SharePoint
{
    public class SPListCollection
    {
        internal readonly IEnumerable<SPList> All;

        internal SPListCollection(IEnumerable<SPList> lists)
        {
            All = lists;
        }

        public SPList this[string title]
        {
            get { return Find(list => list.Title == title, title); }
        }

        public SPList this[Guid id]
        {
            get { return Find(list => list.ID == id, id); }
        }

        private SPList Find(Func<SPList, bool> match, object key)
        {
            SPList found = All.FirstOrDefault(match);
            if (found == null)
            {
                throw new ArgumentException("List '" + key + "' does not exist.");
            }
            return found;
        }
    }

    public class SPList
    {
        internal readonly SPWeb Web;

        private readonly XElement element;

        internal SPList(SPWeb web, XElement element)
        {
            Web = web;
            this.element = element;
        }

        public Guid ID
        {
            get { return (Guid)element.Attribute("ID"); }
        }

        internal string Title
        {
            get { return (string)element.Attribute("Title"); }
        }

        internal int ServerTemplate
        {
            get { return (int)element.Attribute("ServerTemplate"); }
        }

        internal IEnumerable<SPListItem> Items
        {
            get { return element.Elements("Item").Select(item => new SPListItem(this, item)); }
        }

        /// <summary>
        /// The type of the field, as its &lt;Field Type&gt;; a field that the list lacks throws.
        /// </summary>
        internal string FieldType(string name)
        {
            return (string)element.Elements("Field").Single(field => (string)field.Attribute("Name") == name).Attribute("Type");
        }

        public SPListItem GetItemById(int id)
        {
            SPListItem item = Items.FirstOrDefault(candidate => candidate.ID == id);
            if (item == null)
            {
                throw new ArgumentException("Item " + id + " does not exist.");
            }
            return item;
        }
    }

    public class SPListItem
    {
        private readonly SPList list;

        private readonly XElement element;

        internal SPListItem(SPList list, XElement element)
        {
            this.list = list;
            this.element = element;
        }

        public int ID
        {
            get { return (int)element.Attribute("ID"); }
        }

        public SPWeb Web
        {
            get { return list.Web; }
        }

        public SPList ParentList
        {
            get { return list; }
        }

        /// <summary>
        /// The value of the field: a DateTime for a DateTime field, the text otherwise, null where
        /// the item has none.
        /// </summary>
        public object this[string fieldName]
        {
            get
            {
                string text = Text(fieldName);
                if (text != null && list.FieldType(fieldName) == "DateTime")
                {
                    return DateTime.Parse(text, CultureInfo.InvariantCulture);
                }
                return text;
            }
        }

        internal string Text(string fieldName)
        {
            return (string)element.Attribute(fieldName);
        }
    }
}

// Stand-in of SharePoint's SPSiteDataQuery, and the CAML conditions that SPWeb.GetSiteData
// evaluates: And, Leq and Eq on a FieldRef against a Value or <Today />.
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.SharePoint
{
    public class SPSiteDataQuery
    {
        public string Lists { get; set; }

        public string Query { get; set; }

        public string ViewFields { get; set; }

        public string Webs { get; set; }

        public uint RowLimit { get; set; }
    }

    internal static class Caml
    {
        internal static bool Matches(XElement condition, SPListItem item)
        {
            switch (condition.Name.LocalName)
            {
                case "And":
                    return condition.Elements().All(operand => Matches(operand, item));
                case "Leq":
                    return Compare(condition, item) <= 0;
                case "Eq":
                    return Compare(condition, item) == 0;
                default:
                    // Only And, Leq and Eq are evaluated here; any other element, Or or Geq among
                    // them, throws, whereas SharePoint's CAML accepts them.
                    throw new NotSupportedException("CAML <" + condition.Name + "> is not supported.");
            }
        }

        /// <summary>
        /// Compares the item's value with the condition's; null (no match) where the item has no
        /// value. Dates compare on the day alone.
        /// </summary>
        private static int? Compare(XElement condition, SPListItem item)
        {
            object left = TypedValue(item, (string)condition.Element("FieldRef").Attribute("Name"));
            XElement value = condition.Element("Value");
            object right = value.Element("Today") != null
                ? DateTime.Today
                : Parse(value.Value, (string)value.Attribute("Type"));
            if (left == null)
            {
                return null;
            }
            if (left is DateTime)
            {
                left = ((DateTime)left).Date;
            }
            return ((IComparable)left).CompareTo(right);
        }

        internal static object TypedValue(SPListItem item, string field)
        {
            string text = item.Text(field);
            return text == null ? null : Parse(text, item.ParentList.FieldType(field));
        }

        private static object Parse(string text, string type)
        {
            switch (type)
            {
                case "DateTime":
                    return DateTime.Parse(text, CultureInfo.InvariantCulture);
                case "Boolean":
                    return text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase);
                default:
                    return text;
            }
        }
    }
}

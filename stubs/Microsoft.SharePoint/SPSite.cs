// Stand-in of SharePoint's SPSite: a site collection read, on each new SPSite, from the XML content
// file that the appSetting "SharePointContentFile" names (relative to the application's folder).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.SharePoint
{
    public class SPSite : IDisposable
    {
        private readonly XElement element;

        public SPSite(Guid id) : this()
        {
            if (ID != id)
            {
                throw new FileNotFoundException("No site collection has the ID " + id);
            }
        }

        internal SPSite()
        {
            string file = ConfigurationManager.AppSettings["SharePointContentFile"];
            element = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file)).Root;
        }

        public Guid ID
        {
            get { return (Guid)element.Attribute("ID"); }
        }

        internal SPWeb RootWeb
        {
            get { return new SPWeb(this, element.Element("Web")); }
        }

        internal IEnumerable<SPWeb> AllWebs
        {
            get { return element.Descendants("Web").Select(web => new SPWeb(this, web)); }
        }

        public SPWeb OpenWeb(Guid id)
        {
            SPWeb web = AllWebs.FirstOrDefault(candidate => candidate.ID == id);
            if (web == null)
            {
                throw new FileNotFoundException("No web has the ID " + id);
            }
            return web;
        }

        /// <summary>
        /// Empty here, unlike SharePoint, where Dispose releases the site collection's unmanaged
        /// resources.
        /// </summary>
        public void Dispose()
        {
        }
    }
}

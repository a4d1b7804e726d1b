// Stand-in of SharePoint's SPUtility: "$Resources:File,Key" is looked up in File.<culture>.resx,
// then File.resx, in the Resources folder of the application.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.SharePoint.Utilities
{
    public static class SPUtility
    {
        public static string GetLocalizedString(string source, string defaultResourceFile, uint language)
        {
            const string prefix = "$Resources:";
            if (!source.StartsWith(prefix))
            {
                return source;
            }
            string[] parts = source.Substring(prefix.Length).Split(new[] { ',' }, 2);
            string file = parts.Length == 2 ? parts[0] : defaultResourceFile;
            string key = parts[parts.Length - 1];
            // The files are read from the application's Resources folder, not from SharePoint's
            // own resource folders.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources");
            string culture = new CultureInfo((int)language).Name;
            foreach (string path in new[] { file + "." + culture + ".resx", file + ".resx" }.Select(name => Path.Combine(folder, name)))
            {
                XElement data = File.Exists(path)
                    ? XDocument.Load(path).Root.Elements("data").FirstOrDefault(entry => (string)entry.Attribute("name") == key)
                    : null;
                if (data != null)
                {
                    return (string)data.Element("value");
                }
            }
            return source;
        }
    }
}

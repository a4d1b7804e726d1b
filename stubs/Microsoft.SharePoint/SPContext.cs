// Stand-in of SharePoint's SPContext: the current site collection is the one of the content file,
// and the current web is its root web.
namespace Microsoft.SharePoint
{
    public class SPContext
    {
        private readonly SPSite site = new SPSite();

        public static SPContext Current
        {
            get { return new SPContext(); }
        }

        public SPSite Site
        {
            get { return site; }
        }

        public SPWeb Web
        {
            get { return site.RootWeb; }
        }
    }
}

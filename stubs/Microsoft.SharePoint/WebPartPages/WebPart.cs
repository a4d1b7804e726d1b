// Stand-in of SharePoint's WebPartPages: the WebPart base class and the attributes that the news
// web parts put on their settings.
using System;
using System.Reflection.Emit;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Microsoft.SharePoint.WebPartPages
{
    public class WebPart : System.Web.UI.WebControls.WebParts.WebPart
    {
        /// <summary>
        /// Control.Controls called without a virtual dispatch: the collection that is rendered.
        /// </summary>
        private static readonly Func<Control, ControlCollection> controlsOfControl = ControlsOfControl();

        private static Func<Control, ControlCollection> ControlsOfControl()
        {
            DynamicMethod method = new DynamicMethod("ControlsOfControl", typeof(ControlCollection), new[] { typeof(Control) }, typeof(WebPart), true);
            ILGenerator il = method.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Call, typeof(Control).GetProperty("Controls").GetGetMethod());
            il.Emit(OpCodes.Ret);
            return (Func<Control, ControlCollection>)method.CreateDelegate(typeof(Func<Control, ControlCollection>));
        }

        /// <summary>
        /// The localized text of a resource key; a web part overrides it.
        /// </summary>
        public virtual string LoadResource(string id)
        {
            return id;
        }

        /// <summary>
        /// Mono's Part hides Control's collection behind one that is never rendered, and code
        /// that Mono compiles (pages, views) calls Part's.
        /// </summary>
        public override ControlCollection Controls
        {
            get
            {
                EnsureChildControls();
                return controlsOfControl(this);
            }
        }

        /// <summary>
        /// Mono's WebPart throws here, and a Panel reads it when it renders.
        /// </summary>
        public override ContentDirection Direction
        {
            get { return ContentDirection.NotSet; }
            set { }
        }
    }

    public enum Storage
    {
        None,
        Personal,
        Shared
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class WebPartStorageAttribute : Attribute
    {
        public WebPartStorageAttribute(Storage storage)
        {
            Storage = storage;
        }

        public Storage Storage { get; private set; }
    }

    /// <summary>
    /// The resource keys of a setting's name, category and description in the tool pane.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ResourcesAttribute : Attribute
    {
        public ResourcesAttribute(string nameKey, string categoryKey, string descriptionKey)
        {
            NameKey = nameKey;
            CategoryKey = categoryKey;
            DescriptionKey = descriptionKey;
        }

        public string NameKey { get; private set; }

        public string CategoryKey { get; private set; }

        public string DescriptionKey { get; private set; }
    }
}

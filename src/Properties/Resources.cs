/*
 * Gives lazy access to an embedded resource set and returns its images as Bitmap objects.
 * ResourceManager is created on first use and cached in a static field. Culture, null until set,
 * is passed to every lookup, and each bitmap getter decodes its resource name with
 * TextHelper.DecodeBase64Unicode before fetching and casting the object.
 */
namespace Properties
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;

    [DebuggerNonUserCode]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is built only on first access and then reused by every later lookup.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("85d1Jy4F0YP2bZwqEC.0PvxrtoOmNhL9ZNM3A", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                // A null culture makes ResourceManager look up resources for the current UI
                // culture.
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static Bitmap GetBitmapFirst()
        {
            // GetObject returns null when no resource has the decoded name, and the cast then
            // yields null; a resource of another type makes the cast throw InvalidCastException.
            object obj = ResourceManager.GetObject(TextHelper.DecodeBase64Unicode(""), resourceCulture);
            return (Bitmap)obj;
        }

        internal static Bitmap GetBitmapSecond()
        {
            object obj = ResourceManager.GetObject(TextHelper.DecodeBase64Unicode(""), resourceCulture);
            return (Bitmap)obj;
        }

        internal static Bitmap GetBitmapThird()
        {
            object obj = ResourceManager.GetObject(TextHelper.DecodeBase64Unicode("TgBvAF8AcAByAGUAcwBzAGUAZAA="), resourceCulture);
            return (Bitmap)obj;
        }

        internal static Bitmap GetBitmapFourth()
        {
            object obj = ResourceManager.GetObject(TextHelper.DecodeBase64Unicode("WQBlAHMA"), resourceCulture);
            return (Bitmap)obj;
        }

        internal static Bitmap GetBitmapFifth()
        {
            object obj = ResourceManager.GetObject(TextHelper.DecodeBase64Unicode(""), resourceCulture);
            return (Bitmap)obj;
        }

        internal static Bitmap GetBitmapSixth()
        {
            object obj = ResourceManager.GetObject(TextHelper.DecodeBase64Unicode(""), resourceCulture);
            return (Bitmap)obj;
        }
    }
}

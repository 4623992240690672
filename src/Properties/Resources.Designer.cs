namespace TVAMS.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {
        private static CultureInfo resourceCulture;
        private static ResourceManager resourceMan;

        internal Resources()
        {
        }

        internal static Bitmap Address_Book_32x32
        {
            get
            {
                return (Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("Address_Book_32x32", resourceCulture));
            }
        }

        internal static Bitmap CLEAR_search
        {
            get
            {
                return (Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("CLEAR_search", resourceCulture));
            }
        }

        internal static Bitmap edit_delete_32x32
        {
            get
            {
                return (Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("edit_delete_32x32", resourceCulture));
            }
        }

        internal static Bitmap floppy_16x16
        {
            get
            {
                return (Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("floppy_16x16", resourceCulture));
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("TVAMS.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        internal static Bitmap redo_32x32
        {
            get
            {
                return (Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("redo_32x32", resourceCulture));
            }
        }

        internal static Bitmap redo_32x321
        {
            get
            {
                return (Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("redo_32x321", resourceCulture));
            }
        }

        internal static Bitmap refresh_32x32
        {
            get
            {
                return (Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("refresh-32x32", resourceCulture));
            }
        }

        internal static Bitmap search_32x32_2
        {
            get
            {
                return (Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("search_32x32_2", resourceCulture));
            }
        }

        internal static Bitmap text_file_32x32
        {
            get
            {
                return (Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("text_file_32x32", resourceCulture));
            }
        }

        internal static Bitmap text_file_32x321
        {
            get
            {
                return (Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("text_file_32x321", resourceCulture));
            }
        }

        internal static Bitmap undo_32x32
        {
            get
            {
                return (Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("undo_32x32", resourceCulture));
            }
        }

        internal static Bitmap undo_32x321
        {
            get
            {
                return (Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("undo_32x321", resourceCulture));
            }
        }

        internal static Bitmap workgroup_32x32
        {
            get
            {
                return (Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("workgroup_32x32", resourceCulture));
            }
        }
    }
}

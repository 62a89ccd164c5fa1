namespace PrinoVex.Gadgets.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Resources;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("PrinoVex.Gadgets.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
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

        internal static System.Drawing.Bitmap Back1Image()
        {
            object @object = ResourceManager.GetObject("back1", resourceCulture);
            return (System.Drawing.Bitmap) @object;
        }

        internal static System.Drawing.Bitmap Back3Image()
        {
            object @object = ResourceManager.GetObject("back3", resourceCulture);
            return (System.Drawing.Bitmap) @object;
        }

        internal static System.Drawing.Bitmap HelpHeadImage()
        {
            object @object = ResourceManager.GetObject("helpHead", resourceCulture);
            return (System.Drawing.Bitmap) @object;
        }

        internal static System.Drawing.Bitmap HelpHead1Image()
        {
            object @object = ResourceManager.GetObject("helpHead1", resourceCulture);
            return (System.Drawing.Bitmap) @object;
        }

        internal static System.Drawing.Bitmap LogoImage()
        {
            object @object = ResourceManager.GetObject("logo", resourceCulture);
            return (System.Drawing.Bitmap) @object;
        }

        internal static System.Drawing.Bitmap LogoQuareNorImage()
        {
            object @object = ResourceManager.GetObject("logopcvita", resourceCulture);
            return (System.Drawing.Bitmap) @object;
        }

        internal static System.Drawing.Bitmap QuareNorButtonBack1Image()
        {
            object @object = ResourceManager.GetObject("quarenor_btnBack1", resourceCulture);
            return (System.Drawing.Bitmap) @object;
        }

        internal static System.Drawing.Bitmap QuareNorFormBackImage()
        {
            object @object = ResourceManager.GetObject("quarenor_formBack", resourceCulture);
            return (System.Drawing.Bitmap) @object;
        }

        internal static System.Drawing.Bitmap QuareNorLogoImage()
        {
            object @object = ResourceManager.GetObject("quarenorLogo", resourceCulture);
            return (System.Drawing.Bitmap) @object;
        }

        internal static System.Drawing.Bitmap SectionHeaderImage()
        {
            object @object = ResourceManager.GetObject("sectionheader", resourceCulture);
            return (System.Drawing.Bitmap) @object;
        }

        internal static System.Drawing.Bitmap SupportImage()
        {
            object @object = ResourceManager.GetObject("support", resourceCulture);
            return (System.Drawing.Bitmap) @object;
        }        
    }
}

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
                    resourceMan = new ResourceManager("PrinoVex.Gadgets.Properties.Resources", typeof(Resources).Assembly);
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
            return (System.Drawing.Bitmap)ResourceManager.GetObject("back1", resourceCulture);
        }

        internal static System.Drawing.Bitmap Back3Image()
        {
            return (System.Drawing.Bitmap)ResourceManager.GetObject("back3", resourceCulture);
        }

        internal static System.Drawing.Bitmap HelpHeadImage()
        {
            return (System.Drawing.Bitmap)ResourceManager.GetObject("helpHead", resourceCulture);
        }

        internal static System.Drawing.Bitmap HelpHead1Image()
        {
            return (System.Drawing.Bitmap)ResourceManager.GetObject("helpHead1", resourceCulture);
        }

        internal static System.Drawing.Bitmap LogoImage()
        {
            return (System.Drawing.Bitmap)ResourceManager.GetObject("logo", resourceCulture);
        }

        internal static System.Drawing.Bitmap LogoQuareNorImage()
        {
            return (System.Drawing.Bitmap)ResourceManager.GetObject("logopcvita", resourceCulture);
        }

        internal static System.Drawing.Bitmap QuareNorButtonBack1Image()
        {
            return (System.Drawing.Bitmap)ResourceManager.GetObject("quarenor_btnBack1", resourceCulture);
        }

        internal static System.Drawing.Bitmap QuareNorFormBackImage()
        {
            return (System.Drawing.Bitmap)ResourceManager.GetObject("quarenor_formBack", resourceCulture);
        }

        internal static System.Drawing.Bitmap QuareNorLogoImage()
        {
            return (System.Drawing.Bitmap)ResourceManager.GetObject("quarenorLogo", resourceCulture);
        }

        internal static System.Drawing.Bitmap SectionHeaderImage()
        {
            return (System.Drawing.Bitmap)ResourceManager.GetObject("sectionheader", resourceCulture);
        }

        internal static System.Drawing.Bitmap SupportImage()
        {
            return (System.Drawing.Bitmap)ResourceManager.GetObject("support", resourceCulture);
        }        
    }
}

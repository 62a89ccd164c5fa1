/*
 * Creates one ResourceManager for this assembly's "UIFramework.Properties.Resources" resources on
 * first use and reads the welcome background bitmap from it.
 */
namespace UIFramework.Properties
{
    using System.Drawing;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // The manager is created on first access and reused for every later read.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("UIFramework.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap WelcomeBackground
        {
            // No culture is passed, so the current UI culture picks the resource. GetObject
            // returns null when no resource has that name.
            get { return (Bitmap)ResourceManager.GetObject("WelcomeBackground"); }
        }
    }
}

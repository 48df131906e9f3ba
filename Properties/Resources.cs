/*
 * Loads the application's embedded resources through one shared ResourceManager, which is created
 * on first use. The only typed accessor reads the application icon that MainForm and its alarm
 * image window show.
 */
namespace TP_L.Properties
{
    /// <summary>
    /// Properties/Resources.resx の読み出し
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The base name must match the embedded resource's name, or GetObject throws
                    // MissingManifestResourceException.
                    resourceMan = new global::System.Resources.ResourceManager("TP_L.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Icon IRIcon
        {
            // The cast gives null if no object named IRIcon exists, because GetObject returns null
            // in that case.
            get { return ((global::System.Drawing.Icon)(ResourceManager.GetObject("IRIcon"))); }
        }
    }
}

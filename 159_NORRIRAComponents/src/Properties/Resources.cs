namespace NORRIRA.Components.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The part's resource class, which stood nowhere; written from its one caller (BaseManager's next free label).
    /// Its texts are in Resources.resx beside it.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    resourceManager = new ResourceManager("NORRIRA.Components.Properties.Resources", typeof(Resources).Assembly);
                }

                return resourceManager;
            }
        }

        internal static CultureInfo Culture { get; set; }

        /// <summary>The text of a new label; {0} is its number.</summary>
        internal static string Label_Template
        {
            get { return ResourceManager.GetString("Label_Template", Culture); }
        }
    }
}

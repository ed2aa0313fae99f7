namespace NORRIRA.SRMEvaluator
{
    /// <summary>
    /// The part's localized texts, read under their own names from the resources that ship beside the assembly.
    /// </summary>
    internal static class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("NORRIRA.SRMEvaluator.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string e_15_
        {
            get { return ResourceManager.GetString("e_15_"); }
        }

        internal static string e_08_
        {
            get { return ResourceManager.GetString("e_08_"); }
        }
    }
}

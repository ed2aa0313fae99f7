namespace RohdeSchwarz.API.Mixed
{
    using System;

    /// <summary>
    /// Adds no members, so all of its behavior comes from AppInterfaceLoaderBase2.
    /// </summary>
    [Serializable]
    public class GsmInterfaceLoader : AppInterfaceLoaderBase2
    {
        public GsmInterfaceLoader()
        {
        }
    }
}

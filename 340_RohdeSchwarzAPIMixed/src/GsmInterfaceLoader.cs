namespace RohdeSchwarz.API.Mixed
{
    using System;

    /// <summary>
    /// Only chooses the GSM interface; all other behavior comes from AppInterfaceLoaderBase2.
    /// </summary>
    [Serializable]
    public class GsmInterfaceLoader : AppInterfaceLoaderBase2
    {
        public GsmInterfaceLoader()
        {
        }

        protected override AppInterface CreateAppInterface(BasicInterface basicInterface)
        {
            return new GsmInterface(basicInterface);
        }
    }
}

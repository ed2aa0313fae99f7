namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Base class for all CDMA Throughput Descriptors.
    /// </summary>
    [RadioTechnology(RadioTechnology.Cdma)]
    public abstract class CdmaThroughputDescriptorBase : ThroughputDescriptorBase
    {
        protected CdmaThroughputDescriptorBase(string longDescription)
            : base(longDescription)
        {
        }
    }
}

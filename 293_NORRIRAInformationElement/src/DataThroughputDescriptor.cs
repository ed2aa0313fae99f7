using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Abstract class for application layer throughput descriptors.
    /// One for uplink, one for downlink.
    /// </summary>
    [MeasurementCategory(MeasurementCategory.ApplicationLayerKPI)] 
    [MiscCategory(Domain.Refinement.MiscCategory.Throughput)]
    public abstract class DataThroughputDescriptor : ThroughputDescriptorBase
    {
        /// <summary>
        /// Protected, so only derived descriptors can build one. The long description passes
        /// unchanged to the base.
        /// </summary>
        protected DataThroughputDescriptor(string longDescription)
            : base(longDescription)
        {
        }
    }
}

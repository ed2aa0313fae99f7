using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// GPRS Throughput InformationElementDescriptor class
    /// </summary>
    [RadioTechnology(RadioTechnology.Gsm)]
    public abstract class GprsThroughputDescriptorBase : ThroughputDescriptorBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="longDescription">Long description, if different from short name</param>
        protected GprsThroughputDescriptorBase(string longDescription)
            : base(longDescription)
        {
        }

        /// <summary>
        /// Implements the abstract method of base class
        /// </summary>
        /// <param name="unitDescriptor">Descriptor to prepare ValueRange and SubRange:s for</param>
        protected sealed override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            Throughput gprsMax = new Throughput(384.0D, Unit.BitPerSec);
            unitDescriptor.ValueRange.Set(0.0D, gprsMax.ToDouble(unitDescriptor.Unit));
            base.OnPrepareUnit(unitDescriptor);
        }
    }
}

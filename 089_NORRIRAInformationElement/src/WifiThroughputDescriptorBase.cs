using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Wifi Throughput InformationElementDescriptor class
    /// </summary>
    [global::System.CLSCompliant(true)]
    [RadioTechnology(RadioTechnology.Wifi)]
    public abstract class WifiThroughputDescriptorBase : ThroughputDescriptorBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="longDescription">Long description, if different from short name</param>
        protected WifiThroughputDescriptorBase(string longDescription)
            : base(longDescription)
        {
        }

        /// <summary>
        /// Implements the abstract method of base class
        /// </summary>
        /// <param name="unitDescriptor">Descriptor to prepare ValueRange and SubRange:s for</param>
        protected sealed override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0.0D, Wifi.MaxThroughput.ToDouble(unitDescriptor.Unit));
        }
    }
}

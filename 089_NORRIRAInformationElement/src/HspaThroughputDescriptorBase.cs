using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Class HspaThroughputInformationElementDescriptor
    /// </summary>
    [global::System.CLSCompliant(true)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    public abstract class HspaThroughputDescriptorBase : ThroughputDescriptorBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="longDescription">Long description, if different from short name</param>
        protected HspaThroughputDescriptorBase(string longDescription)
            : base(longDescription)
        {
        }

        // The form 239's HSPA descriptors are made with (no long description).
        protected HspaThroughputDescriptorBase()
            : this(string.Empty)
        {
        }

        /// <summary>
        /// Implements the abstract method of base class
        /// </summary>
        /// <param name="unitDescriptor">Descriptor to prepare ValueRange and SubRange:s for</param>
        protected sealed override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0.0D, Wcdma.MaxThroughput.ToDouble(unitDescriptor.Unit));
            base.OnPrepareUnit(unitDescriptor);
        }
    }
}

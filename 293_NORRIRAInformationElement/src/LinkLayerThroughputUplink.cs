using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

using InformationElementBaseType = NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.LinkLayerThroughputUplink,
                                                                                         NORRIRA.Business.Throughput>;

namespace NORRIRA.InformationElement
{
    public sealed partial class LinkLayerThroughputUplink : InformationElementBaseType
    {

        #region InformationElement<LinkLayerThroughputUplink, Throughput> methods

        /// <summary>
        /// Same rule as the downlink element, returning Value.IsValid directly once the base check
        /// passes. If the base check fails, Value.IsValid is not read.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            if (!base.IsValid(key, unit))
                return false;

            return Value.IsValid;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            // Goes through the override above, so an invalid Throughput yields null here.
            if (!IsValid(key, unit))
            {
                return null;
            }

            return Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            // Single-argument Throughput.ToString, reached only when both validity checks pass.
            return Value.ToString(unit);
        }
        #endregion
    }

    [Description(InformationElementIdentity.LinkLayerThroughputUplink)]
    [SinglePropertyAccessor]
    public sealed partial class LinkLayerThroughputUplinkDescriptor : DataThroughputDescriptor
    {
        public static LinkLayerThroughputUplinkDescriptor Instance
        {
            get { return m_instance; }
        }

        #region Private constructs

        /// <summary>
        /// Created once; returned by Instance on every access.
        /// </summary>
        private static readonly LinkLayerThroughputUplinkDescriptor m_instance = new LinkLayerThroughputUplinkDescriptor();

        #endregion //Private constructs
    }
}

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using InformationElementBaseType = NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.LinkLayerThroughputDownlink, NORRIRA.Business.Throughput>;

namespace NORRIRA.InformationElement
{
    public sealed partial class LinkLayerThroughputDownlink : InformationElementBaseType
    {
        #region InformationElement<LinkLayerThroughputDownlink, Throughput> methods

        /// <summary>
        /// The base check runs first, and Value.IsValid is read only if it passes. For example, if
        /// the base check is true and Value.IsValid is false, the result is false, so the
        /// conversions below return null or string.Empty.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            if (!base.IsValid(key, unit))
                return false;

            if (Value.IsValid)
                return true;

            return false;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            // Calls the overridden IsValid above, so this covers the Throughput's own validity as
            // well as the key and unit.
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

            return Value.ToString(unit);
        }
        #endregion
    }

    [Description(InformationElementIdentity.LinkLayerThroughputDownlink)]
    [SinglePropertyAccessor]
    public sealed partial class LinkLayerThroughputDownlinkDescriptor : DataThroughputDescriptor
    {
        public static LinkLayerThroughputDownlinkDescriptor Instance
        {
            get { return m_instance; }
        }

        #region Private constructs

        /// <summary>
        /// Single descriptor instance created when the type initializes.
        /// </summary>
        private static readonly LinkLayerThroughputDownlinkDescriptor m_instance = new LinkLayerThroughputDownlinkDescriptor();

        #endregion //Private constructs
    }
}

/*
 * Descriptor for the GSM uplink active codec set. It carries no unit, shown by NotApplicable. The
 * attributes expose multiple voice properties along the signal-property dimension, mark the
 * element as GSM and periodic, and name AmrCodecValue as the enumeration its integers belong to.
 * The single instance comes from the static constructor through Instance.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;

namespace NORRIRA.InformationElement
{
    [MultiplePropertyAccessor(PropertyAccessorType.Voice, InformationElementDimensionIdentity.SignalProperty)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.PeriodicEvent)]
    [ContainedEnumeration(typeof(AmrCodecValue))]
    [Description(InformationElementIdentity.GsmAmrActiveSetCodecUplinkDescriptor)]
    public sealed partial class GsmAmrActiveSetCodecUplinkDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Singleton instance

        /// <summary>
        /// Set once in the static constructor; Instance always returns this object.
        /// </summary>
        static readonly GsmAmrActiveSetCodecUplinkDescriptor m_instance;

        static GsmAmrActiveSetCodecUplinkDescriptor()
        {
            m_instance = new GsmAmrActiveSetCodecUplinkDescriptor();
        }

        public static GsmAmrActiveSetCodecUplinkDescriptor Instance
        {
            get { return m_instance; }
        }

        #endregion
    }
}

/*
 * Single shared descriptor for the GSM power control measurement channel, built in the static
 * constructor and returned by Instance. Its attributes name the contained channel type
 * enumeration, a get-type single accessor, a miscellaneous category and GSM as radio technology.
 */
namespace NORRIRA.InformationElement
{
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [MiscCategory(MiscCategory.IdleEventSignalingMisc), SinglePropertyAccessor(PropertyAccessorType.Get), Description(InformationElementIdentity.GsmPowerControlMeasurementChannel), RadioTechnology(RadioTechnology.GSM), ContainedEnumeration(typeof(PowerControlMeasurementChannelType))]
    public sealed partial class GsmPowerControlMeasurementChannelDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly GsmPowerControlMeasurementChannelDescriptor m_instance;

        public static GsmPowerControlMeasurementChannelDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }

        /// <summary>
        /// The runtime runs this once before the class is first used, so Instance never returns
        /// null.
        /// </summary>
        static GsmPowerControlMeasurementChannelDescriptor()
        {
            GsmPowerControlMeasurementChannelDescriptor.m_instance = new GsmPowerControlMeasurementChannelDescriptor();
        }
    }
}

namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.IdentityRepository;
    using Domain = NORRIRA.Domain.Refinement;
    using Composer = NORRIRA.Refinement.Composer;

    //
    // Indicates the type of GPRS detach.
    //
    // The stored value is a byte based enumeration value defined by GmmDetachTypeValue.
    // The text for the value depends on the direction of the message.
    //
    public sealed partial class GmmDetachType : InformationElement<GmmDetachType, byte>
    {
        #region Constructors
        #endregion

        #region Members
        private MessageDirection m_IeDirection;

        // Mapping dictionaries
        private static Dictionary<GmmDetachTypeValue, string> m_gmmDetachTypeUplinkToString;
        private static Dictionary<GmmDetachTypeValue, string> m_gmmDetachTypeDownlinkToString;
        #endregion

        #region ToString
        //
        // Returns the IE value as a string. If the IE is invalid or the key does not
        // match the value can not be calculated and an empty string is returned.
        //
        // key  = The key. Valid keys are defined by the IE implementing this abstract class.
        // Unit = The unit of the value when applied with respect to the key
        //
        public override string ToString(int key, Unit unit)
        {
            String response = String.Empty;

            if (IsValid())
            {
                if (m_IeDirection == MessageDirection.Uplink)
                {
                    if (m_gmmDetachTypeUplinkToString.TryGetValue(DetachType, out response) == false)
                    {
                        response = "";
                    }
                }
                else if (m_IeDirection == MessageDirection.Downlink)
                {
                    if (m_gmmDetachTypeDownlinkToString.TryGetValue(DetachType, out response) == false)
                    {
                        response = "";
                    }
                }
            }

            return (response != null) ? response : String.Empty;
        }
        #endregion

        #region ToInt32
        //
        // Returns the IE value as a 32-bit signed integer. If the IE is invalid or the key does
        // not match the value can not be calculated and null is returned.
        //
        // key  = The key. Valid keys are defined by the IE implementing this abstract class.
        // Unit = The unit of the value when applied with respect to the key
        //
        public override int? ToInt32(int key, Unit unit)
        {
            if (IsValid() == false)
                return null;

            return Convert.ToInt32(Value);
        }

        #endregion

        #region Public properties
        public GmmDetachTypeValue DetachType
        {
            get { return (GmmDetachTypeValue)Enum.ToObject(typeof(GmmDetachTypeValue), Value); }
        }

        public MessageDirection Direction
        {
            get { return (MessageDirection)Enum.ToObject(typeof(MessageDirection), m_IeDirection); }
        }
        
        #endregion

        #region Private methods
        #endregion

        #region Constructors
        //
        // Static constructor
        //
        // It is not preceded with public, protected, private
        //
        static GmmDetachType()
        {
            // Initialize the mappings
            Dictionary<GmmDetachTypeValue, string> gmmDetachTypeUplinkToString = new Dictionary<GmmDetachTypeValue, string>();
            gmmDetachTypeUplinkToString.Add(GmmDetachTypeValue.UplinkGprsDetachDownlinkReattachRequired, "GMM Detach Uplink GPRS detach downlink re-attach required");
            gmmDetachTypeUplinkToString.Add(GmmDetachTypeValue.UplinkCombinedGprsImsiDetachDownlinkImsiDetach, "GMM Detach Uplink combined GPRS/IMSI detach downlink IMSI detach");
            gmmDetachTypeUplinkToString.Add(GmmDetachTypeValue.UplinkImsiDetachDownlinkReattachNotRequired, "GMM Detach Uplink IMSI detach downlink re-attach not required");
            m_gmmDetachTypeUplinkToString = gmmDetachTypeUplinkToString;

            Dictionary<GmmDetachTypeValue, string> gmmDetachTypeDownlinkToString = new Dictionary<GmmDetachTypeValue, string>();
            gmmDetachTypeDownlinkToString.Add(GmmDetachTypeValue.UplinkGprsDetachDownlinkReattachRequired, "GMM Detach Downlink re-attach required");
            gmmDetachTypeDownlinkToString.Add(GmmDetachTypeValue.UplinkCombinedGprsImsiDetachDownlinkImsiDetach, "GMM Detach Downlink IMSI detach");
            gmmDetachTypeDownlinkToString.Add(GmmDetachTypeValue.UplinkImsiDetachDownlinkReattachNotRequired, "GMM Detach No action");
            m_gmmDetachTypeDownlinkToString = gmmDetachTypeDownlinkToString;
        }
        #endregion
    }

    [Composer::ComposesInformationElement( InformationElementIdentity.GmmDetachType )]
    public abstract class GmmDetachTypeComposer : Composer::Composer
    {
        protected GmmDetachTypeComposer()
            : base()
        {
        }

        protected void Create(UtcTime utcTime, Byte value, MessageDirection direction)
        {
            Send(new GmmDetachType(utcTime, ProviderInstanceIdentity, value, direction));
        }
    }

    [Domain::Description( InformationElementIdentity.GmmDetachType )]
    [SinglePropertyAccessor( Domain::PropertyAccessorType.ExclusiveReadValue )]
    [Group( Domain::GroupCategory.GprsSignalling )]
    [MiscCategory( Domain::MiscCategory.L3SignallingUtility )]
    [RadioTechnology( RadioTechnology.Gsm )]
    [RadioTechnology( RadioTechnology.Wcdma )]
    [RadioTechnology( RadioTechnology.Cdma )]
    public sealed partial class GmmDetachTypeDescriptor : ConcreteInformationElementDescriptor<Byte>
    {
        private static readonly GmmDetachTypeDescriptor m_instance;
        public static GmmDetachTypeDescriptor Instance { get { return m_instance; } }

        //
        // Static constructor
        //
        // It is not preceded with public, protected, private
        //
        static GmmDetachTypeDescriptor()
        {
            m_instance = new GmmDetachTypeDescriptor();
        }
    }

    public static class ExtendsGprsAllocationMethod
    {
        private static Dictionary<GprsAllocationMethod, string> GprsAllocationMethodStrings;

        static ExtendsGprsAllocationMethod()
        {
            Dictionary<GprsAllocationMethod, string> gprsAllocationMethodStrings = new Dictionary<GprsAllocationMethod, string>();
            gprsAllocationMethodStrings.Add(GprsAllocationMethod.Dynamic, "GASM_Dynamic");
            gprsAllocationMethodStrings.Add(GprsAllocationMethod.ExtendedDynamic, "GASM_ExtendedDynamic");
            gprsAllocationMethodStrings.Add(GprsAllocationMethod.SingleBlock, "GASM_SingleBlock");
            gprsAllocationMethodStrings.Add(GprsAllocationMethod.Fixed, "GASM_Fixed");
            GprsAllocationMethodStrings = gprsAllocationMethodStrings;
        }

        public static String StringValue(this GprsAllocationMethod value)
        {
            String stringValue;
            ExtendsGprsAllocationMethod.GprsAllocationMethodStrings.TryGetValue(value, out stringValue);
            return stringValue != null ? stringValue : String.Empty;
        }

    }    
}

/*
 * Builds a network access request that turns on three indications, each stored as a one-byte TLV.
 * The constructor starts with no payload (size 0). It then sets each property, and each private
 * setter appends its TLV through ServiceMessage.AddValue, which grows the message. The getters
 * read the same TLVs back and give null for any type that is not present.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Request
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    [Serializable]
    [SuppressMessage(
        "Microsoft.Maintainability",
        "CA1501",
        Justification = "This is the hierarchy")]
    internal class IndicationRegister : Message
    {
        /// <summary>
        /// TLV type codes for the three indication settings; each must differ, because
        /// ServiceMessage rejects and logs a second TLV with a type it already holds.
        /// </summary>
        private const byte SystemSelectionPreferenceType = 0x10;
        private const byte ServingSystemEventsType = 0x13;
        private const byte SysInfoType = 0x17;

        /// <summary>
        /// Starts with a payload size of 0; the three assignments that follow add one TLV each, so
        /// their order fixes the order in which the TLVs are appended.
        /// </summary>
        internal IndicationRegister(ushort transactionId)
            : base(MessageType.Request, transactionId, MessageIdentity.IndicationRegister, 0)
        {
            this.SystemSelectionPreference = IndicationState.Enable;
            this.ServingSystemEvents = IndicationState.Enable;
            this.SysInfo = IndicationState.Enable;
        }

        internal IndicationState? SystemSelectionPreference
        {
            // Null means the message holds no 0x10 TLV; otherwise the TLV's first byte is cast to
            // IndicationState.
            get
            {
                byte value;
                IndicationState? result = null;
                if (this.TryGetFromType(SystemSelectionPreferenceType, out value))
                {
                    result = (IndicationState)value;
                }

                return result;
            }

            // Private, so each value is set only once, by the constructor; a second set with the
            // same type would be logged as a duplicate and ignored.
            private set
            {
                this.AddValue(SystemSelectionPreferenceType, (byte)value.Value);
            }
        }

        internal IndicationState? ServingSystemEvents
        {
            // Null means the message holds no 0x13 TLV; otherwise the TLV's first byte is cast to
            // IndicationState.
            get
            {
                byte value;
                IndicationState? result = null;
                if (this.TryGetFromType(ServingSystemEventsType, out value))
                {
                    result = (IndicationState)value;
                }

                return result;
            }

            private set
            {
                this.AddValue(ServingSystemEventsType, (byte)value.Value);
            }
        }

        internal IndicationState? SysInfo
        {
            // Null means the message holds no 0x17 TLV; otherwise the TLV's first byte is cast to
            // IndicationState.
            get
            {
                byte value;
                IndicationState? result = null;
                if (this.TryGetFromType(SysInfoType, out value))
                {
                    result = (IndicationState)value;
                }

                return result;
            }

            private set
            {
                this.AddValue(SysInfoType, (byte)value.Value);
            }
        }
    }
}

/*
 * Reads a voice call status indication from received bytes. The call fields come from fixed byte
 * positions 1 to 5 inside the call information TLV (type 0x01). The alerting call id comes from
 * position 1 of TLV 0x12. Each getter falls back to a default when the TLV is missing or too
 * short, and ToString combines the call fields into one invariant-culture line.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService.Indication
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;

    [Serializable]
    [SuppressMessage(
        "Microsoft.Maintainability",
        "CA1501",
        Justification = "This is the hierarchy")]
    internal class VoiceAllCallStatus : Message
    {
        private const byte CallInfoType = 0x01;
        private const byte AlertingType = 0x12;

        internal VoiceAllCallStatus(byte[] value, int size)
            : base(value, size)
        {
        }

        /// <summary>
        /// Position 1 of TLV 0x01; the value is 0 when the TLV is missing or has 1 byte or fewer.
        /// </summary>
        internal byte CallId
        {
            get
            {
                byte result = 0;
                this.TryGetFromTypeAtPosition(CallInfoType, 1, out result);
                return result;
            }
        }

        /// <summary>
        /// Position 2 of TLV 0x01, cast to CallState; the value is CallState.Unknown when fewer
        /// than 3 bytes are present.
        /// </summary>
        internal CallState CallState
        {
            get
            {
                CallState result = CallState.Unknown;
                byte value = 0;
                if (this.TryGetFromTypeAtPosition(CallInfoType, 2, out value))
                {
                    result = (CallState)value;
                }

                return result;
            }
        }

        /// <summary>
        /// Position 3 of TLV 0x01; this defaults to CallType.Voice rather than an unknown value
        /// when the byte is missing.
        /// </summary>
        internal CallType CallType
        {
            get
            {
                CallType result = CallType.Voice;
                byte value = 0;
                if (this.TryGetFromTypeAtPosition(CallInfoType, 3, out value))
                {
                    result = (CallType)value;
                }

                return result;
            }
        }

        /// <summary>
        /// Position 4 of TLV 0x01; the value is Direction.Unknown when fewer than 5 bytes are
        /// present.
        /// </summary>
        internal Direction Direction
        {
            get
            {
                Direction result = Direction.Unknown;
                byte value = 0;
                if (this.TryGetFromTypeAtPosition(CallInfoType, 4, out value))
                {
                    result = (Direction)value;
                }

                return result;
            }
        }

        /// <summary>
        /// Position 5 of TLV 0x01, so the full set of call fields needs at least 6 value bytes;
        /// otherwise the value is Mode.Unknown.
        /// </summary>
        internal Mode Mode
        {
            get
            {
                Mode result = Mode.Unknown;
                byte value = 0;
                if (this.TryGetFromTypeAtPosition(CallInfoType, 5, out value))
                {
                    result = (Mode)value;
                }

                return result;
            }
        }

        /// <summary>
        /// Null, rather than 0, signals that there is no 0x12 TLV or that it has too few bytes;
        /// otherwise the value is the byte at position 1.
        /// </summary>
        internal byte? AlertingCallId
        {
            get
            {
                byte? result = null;
                byte value = 0;
                if (this.TryGetFromTypeAtPosition(AlertingType, 1, out value))
                {
                    result = value;
                }

                return result;
            }
        }

        /// <summary>
        /// Uses the getters, so missing fields appear with their defaults; the alerting call id is
        /// left out.
        /// </summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture,
                "CallId={0}, State={1}, Type={2}, Direction={3}, Mode={4}", this.CallId, this.CallState,
                this.CallType, this.Direction, this.Mode);
        }
    }
}

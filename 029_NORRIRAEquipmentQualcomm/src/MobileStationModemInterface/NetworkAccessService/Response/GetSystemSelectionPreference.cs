/*
 * Exposes the optional preferences in a get-system-selection-preference response, each read whole
 * from its own TLV type. ModePreference is a UInt16 from 0x11 and ChangeDuration a byte from 0x17.
 * BandPreference, LteBandPreference and TdscdmaBandPreference are UInt64 values from 0x12, 0x15
 * and 0x1d. Every property returns null when its TLV cannot be read, so callers can tell an absent
 * preference from one whose value is zero.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Response
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    internal class GetSystemSelectionPreference : Base
    {
        // The constructor the message factory reads a response with (as the other responses').
        internal GetSystemSelectionPreference(byte[] value, int size)
            : base(value, size)
        {
        }

        /// <summary>
        /// The same five type numbers appear in SetSystemSelectionPreference, which reads them with
        /// the same widths.
        /// </summary>
        private const byte ModePreferenceType = 0x11;
        private const byte BandPreferenceType = 0x12;
        private const byte LteBandPreferenceType = 0x15;
        private const byte TdscdmaBandPreferenceType = 0x1d;
        private const byte ChangeDurationType = 0x17;

        internal ModePreferences? ModePreference
        {
            get
            {
                ModePreferences? modePreference = null;

                UInt16 value;
                if (this.TryGetFromType(ModePreferenceType, out value))
                {
                    // The raw UInt16 is cast without checking that it is a defined member or flag
                    // combination.
                    modePreference = (ModePreferences)value;
                }

                return modePreference;
            }
        }

        internal ChangeDuration? ChangeDuration
        {
            get
            {
                ChangeDuration? dur = null;

                byte value;
                // A single byte here, unlike the UInt16 and UInt64 reads of the other properties.
                if (this.TryGetFromType(ChangeDurationType, out value))
                {
                    dur = (ChangeDuration)value;
                }

                return dur;
            }
        }

        internal BandPreference? BandPreference
        {
            get
            {
                BandPreference? bandPreference = null;

                UInt64 value;
                // A 64-bit read: the whole mask is kept, including bits that no enum member names.
                if (this.TryGetFromType(BandPreferenceType, out value))
                {
                    bandPreference = (BandPreference)value;
                }

                return bandPreference;
            }
        }

        internal LteBandPreference? LteBandPreference
        {
            get
            {
                LteBandPreference? bandPreference = null;

                UInt64 value;

                if (this.TryGetFromType(LteBandPreferenceType, out value))
                {
                    bandPreference = (LteBandPreference)value;
                }

                return bandPreference;
            }
        }

        internal TdscdmaBandPreference? TdscdmaBandPreference
        {
            get
            {
                TdscdmaBandPreference? tdscdmaBandPreference = null;

                UInt64 value;
                if (this.TryGetFromType(TdscdmaBandPreferenceType, out value))
                {
                    tdscdmaBandPreference = (TdscdmaBandPreference)value;
                }

                return tdscdmaBandPreference;
            }
        }
    }
}

/*
 * Decodes a mode-preference response carrying up to two 16-bit mode masks: type 16 for index 0 and
 * type 17 for index 1. Each property reads only its own type and returns null when that type is
 * absent, so a response may hold one mask, both or neither.
 */
using System;
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Response
{
    using System.Diagnostics.CodeAnalysis;
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    internal class GetModePreference : Base
    {
        // The constructor the message factory reads a response with (as the other responses').
        internal GetModePreference(byte[] value, int size)
            : base(value, size)
        {
        }

        /// <summary>
        /// The two type numbers are looked up independently, so the absence of one does not affect
        /// reading the other.
        /// </summary>
        private const byte Index0ModePreferenceType = 16;
        private const byte Index1ModePreferenceType = 17;
        internal ModePreferences? Index0ModePreference
        {
            get
            {
                ModePreferences? index0ModePreference = null;
                ushort index0ModePreferenceMask;
                // Returning null rather than ModePreferences.None keeps an absent field apart from
                // a mask of zero.
                if (this.TryGetFromType(Index0ModePreferenceType, out index0ModePreferenceMask))
                {
                    index0ModePreference = (ModePreferences)index0ModePreferenceMask;
                }
                return index0ModePreference;
            }
        }
        internal ModePreferences? Index1ModePreference
        {
            get
            {
                ModePreferences? index1ModePreference = null;
                ushort index0ModePreferenceMask;
                // Same ushort read as index 0, but from type 17; the cast to ModePreferences does
                // not check the bits.
                if (this.TryGetFromType(Index1ModePreferenceType, out index0ModePreferenceMask))
                {
                    index1ModePreference = (ModePreferences)index0ModePreferenceMask;
                }
                return index1ModePreference;
            }
        }
    }
}

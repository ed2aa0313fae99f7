/*
 * Builds a system-selection-preference request from optional fields, each under its own type
 * number. The width of each field is set by the cast passed to AddValue: mode as ushort (17),
 * change duration as byte (23), service domain action as uint (24) and the three band masks as
 * ulong (18, 21, 29). Every constructor runs the transaction-id constructor first, so change
 * duration PowerCycle is stored before the mode or attach/detach field. Band masks have internal
 * setters and are added by callers after construction. Each getter returns a fixed default when
 * its type cannot be read.
 */
using System;
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Request
{
    using System.Diagnostics.CodeAnalysis;
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    internal class SetSystemSelectionPreference : Message
    {
        private const byte ModePreferenceType = 17;
        private const byte BandPreferenceType = 18;
        private const byte LteBandPreferenceType = 21;
        private const byte TdscdmaBandPreferenceType = 29;
        private const byte ChangeDurationType = 23;
        private const byte ServiceDomainType = 24;
        #region Constructors
        /// <summary>
        /// 
        /// </summary>
        /// <param name="transactionId"></param>
        /// <param name="mode"></param>
        internal SetSystemSelectionPreference(ushort transactionId, ModePreferences mode) : this(transactionId)
        {
            // Runs after this(transactionId) has already stored the change duration.
            this.ModePreference = mode;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="transactionId"></param>
        internal SetSystemSelectionPreference(ushort transactionId) : base(MessageType.Request, transactionId, MessageIdentity.SetSystemSelectionPreference, 0)
        {
            // Stored here so that each of the three constructors carries it.
            this.ChangeDuration = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.ChangeDuration.PowerCycle;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="transactionId"></param>
        /// <param name="attachDetach"></param>
        internal SetSystemSelectionPreference(ushort transactionId, PsActionVersion2 attachDetach) : this(transactionId)
        {
            // Goes under the service-domain type 24; this class has no separate attach type.
            this.PsActionVersion2 = attachDetach;
        }
        #endregion
        /// <summary>
        /// 
        /// </summary>
        internal ModePreferences ModePreference
        {
            get
            {

                // None when the mode field is absent, as with the transaction-id-only and
                // attach/detach constructors.
                ModePreferences modePreference = ModePreferences.None;
                ushort mp;
                if (this.TryGetFromType(ModePreferenceType, out mp))
                {
                    modePreference = (ModePreferences)mp;
                }
                return modePreference;
            }
            private set
            {
                // Written as two bytes, so a flags value wider than ushort would lose its high
                // bits.
                this.AddValue(ModePreferenceType, (ushort)value);
            }
        }
        internal ChangeDuration ChangeDuration
        {
            get
            {
                // Permanent is only the fallback, since each constructor stores PowerCycle.
                ChangeDuration changeDuration = ChangeDuration.Permanent;
                if (this.TryGetFromType(ChangeDurationType, out byte cd))
                {
                    changeDuration = (ChangeDuration)cd;
                }
                return changeDuration;
            }

            private set
            {
                this.AddValue(ChangeDurationType, (byte)value);
            }
        }
        internal BandPreference BandPreference
        {
            get
            {
                BandPreference bandPreference = BandPreference.None;
                // Read as a 64-bit mask to match the ulong that the setter writes; the LTE and
                // TD-SCDMA masks follow the same pattern.
                if (this.TryGetFromType(BandPreferenceType, out ulong bp))
                {
                    bandPreference = (BandPreference)bp;
                }
                return bandPreference;
            }
            set
            {
                // This setter is internal rather than private, so callers in the assembly add band
                // masks after construction.
                this.AddValue(BandPreferenceType, (ulong)value);
            }
        }
        internal LteBandPreference LteBandPreference
        {
            get
            {
                LteBandPreference lteBandPreference = LteBandPreference.None;
                if (this.TryGetFromType(LteBandPreferenceType, out ulong lbp))
                {
                    lteBandPreference = (LteBandPreference)lbp;
                }
                return lteBandPreference;
            }
            set
            {
                this.AddValue(LteBandPreferenceType, (ulong)value);
            }
        }
        internal TdscdmaBandPreference TdscdmaBandPreference 
        {
            get
            {
                TdscdmaBandPreference tdscdmaBandPreference = TdscdmaBandPreference.None;
                if (this.TryGetFromType(TdscdmaBandPreferenceType, out ulong nbp))
                {
                    tdscdmaBandPreference = (TdscdmaBandPreference)nbp;
                }
                return tdscdmaBandPreference;
            }

            set
            {
                this.AddValue(TdscdmaBandPreferenceType, (ulong)value);
            }
        }
        internal PsActionVersion2 PsActionVersion2
        {
            get
            {
                PsActionVersion2 psActionVersion2 = PsActionVersion2.Attach;
                // Read as uint, matching the four bytes the setter writes; Attach is returned when
                // type 24 cannot be read.
                if (this.TryGetFromType(ServiceDomainType, out uint psaMask))
                {
                    psActionVersion2 = (PsActionVersion2)psaMask;
                }
                return psActionVersion2;
            }

            private set
            {
                this.AddValue(ServiceDomainType, (uint)value);
            }
        }
    }
}

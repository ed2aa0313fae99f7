/*
 * Defines the MPH state enum and a StringValue extension that maps each member to a display string
 * through a dictionary filled once in a static constructor. Members 0x00 to 0x14 and 0xFF have
 * entries. The members from 256 upward have none, so StringValue returns an empty string for them,
 * as it does for any number cast in that has no member.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Members up to 0xFF fit in one byte; the members from 256 upward do not.
    /// </summary>
    public enum TvpMphStateValue
    {
        Null = 0x00,
        CellSelection = 0x01,
        FrequencyAdjustment = 0x02,
        CellSelected = 0x03,
        PlmnMonitoring = 0x04,
        Full = 0x05,
        Dedicated = 0x06,
        Released = 0x07,
        ReleasedTryingServing = 0x08,
        AsyncHandover = 0x09,
        SynchHandover = 0x0A,
        PagingReorganization = 0x0B,
        PacketIdle = 0x0C,
        PacketDedicated = 0x0D,
        PacketIdleNonDrxCcch = 0x0E,
        PacketIdleNonDrxPcch = 0x0F,
        PacketFull = 0x10,
        PacketReleaseWithCellReselection = 0x11,
        WaitForPassive = 0x12,
        Passive = 0x13,
        Off = 0x14,
        None = 0xFF,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        Idle = 256,
        PlmnSearchNopref = 257,
        MPH_TI = 258,
        MPH_IDLE = 259,
        WCDMA_NO_SERVICE = 260,
        Invalid = 261,
        Busy = 262,
        NA = 263,
        DedicatedIntersystemHandover = 264,
        SignalingConnected = 265,
        /// <summary>
        /// IDLE shares Idle's value 256, so the two names are equal and compare as one state.
        /// </summary>
        IDLE = Idle,
        PagingResponse = 266,
        // Names that 249 RefinementNokia uses (aliases of the member they name, else new numbers; guesses).
        WaitingForDataData = 267,
    }

    public static class ExtendsTvpMphStateValue
    {
        /// <summary>
        /// Holds one display string per member from Null to None, 22 entries in all; it is assigned
        /// only by the static constructor, after it has been filled.
        /// </summary>
        private static Dictionary<TvpMphStateValue, string> TvpMphStateValueStrings;

        public static string StringValue(this TvpMphStateValue value)
        {
            string result;

            // TryGetValue leaves result null on a miss, for example for PlmnSearchNopref (257),
            // which has no entry.
            TvpMphStateValueStrings.TryGetValue(value, out result);

            // A miss becomes an empty string, so callers never receive null.
            return result ?? (string.Empty);
        }

        /// <summary>
        /// Runs once before the first StringValue call; Add throws on a duplicate key, so adding
        /// the same member twice would fail the type initializer and make every later call throw.
        /// </summary>
        static ExtendsTvpMphStateValue()
        {
            var aTvpMphStateValueStrings = new Dictionary<TvpMphStateValue, string>();

            aTvpMphStateValueStrings.Add(TvpMphStateValue.Null, "Null");
            aTvpMphStateValueStrings.Add(TvpMphStateValue.CellSelection, "Cell Selection");
            aTvpMphStateValueStrings.Add(TvpMphStateValue.FrequencyAdjustment, "Frequency Adjustment");
            aTvpMphStateValueStrings.Add(TvpMphStateValue.CellSelected, "Cell Selected");
            aTvpMphStateValueStrings.Add(TvpMphStateValue.PlmnMonitoring, "Plmn Monitoring");
            aTvpMphStateValueStrings.Add(TvpMphStateValue.Full, "Full");
            aTvpMphStateValueStrings.Add(TvpMphStateValue.Dedicated, "Dedicated");
            aTvpMphStateValueStrings.Add(TvpMphStateValue.Released, "Released");
            aTvpMphStateValueStrings.Add(TvpMphStateValue.ReleasedTryingServing, "Released Trying Serving");
            aTvpMphStateValueStrings.Add(TvpMphStateValue.AsyncHandover, "Async Handover");
            aTvpMphStateValueStrings.Add(TvpMphStateValue.SynchHandover, "Synch Handover");
            aTvpMphStateValueStrings.Add(TvpMphStateValue.PagingReorganization, "Paging Reorganization");
            aTvpMphStateValueStrings.Add(TvpMphStateValue.PacketIdle, "Packet Idle");
            aTvpMphStateValueStrings.Add(TvpMphStateValue.PacketDedicated, "Packet Dedicated");
            aTvpMphStateValueStrings.Add(TvpMphStateValue.PacketIdleNonDrxCcch, "Packet Idle Non-Drx Ccch");
            aTvpMphStateValueStrings.Add(TvpMphStateValue.PacketIdleNonDrxPcch, "Packet Idle Non-Drx Pcch");
            aTvpMphStateValueStrings.Add(TvpMphStateValue.PacketFull, "Packet Full");
            aTvpMphStateValueStrings.Add(TvpMphStateValue.PacketReleaseWithCellReselection, "Packet Release With Cell Reselection");
            aTvpMphStateValueStrings.Add(TvpMphStateValue.WaitForPassive, "Wait For Passive");
            aTvpMphStateValueStrings.Add(TvpMphStateValue.Passive, "Passive");
            aTvpMphStateValueStrings.Add(TvpMphStateValue.Off, "Off");
            aTvpMphStateValueStrings.Add(TvpMphStateValue.None, "None");

            // The field is assigned only after the last Add, so it never refers to a half-filled
            // dictionary.
            TvpMphStateValueStrings = aTvpMphStateValueStrings;
        }
    }
}

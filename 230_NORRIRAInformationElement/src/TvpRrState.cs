/*
 * Models the RR state as an information element: an enum of byte codes with display strings, an
 * element type that treats None as invalid, an abstract composer that sends a new element only
 * when the state changes or context was lost, and a singleton descriptor. Subclasses of the
 * composer feed raw bytes or enum values into CreateIfChanged, and call CreateOutOfContext when
 * the state is no longer known. The composer keeps the last element it sent in LatestTvpRrState
 * and compares each new value against it. ToString turns a valid element into its display string
 * through StringValue.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using System;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Enumeration for the TVP RR state.
    /// </summary>
    public enum TvpRrStateValue
    {
        /// <summary>
        /// Codes are not contiguous: 0x04, 0x06, 0x0C, 0x0F and others have no member, and such
        /// bytes cast in by the composer get no display string.
        /// </summary>
        Null = 0x00,
        WaitForIdle = 0x01,
        WaitForSystemInformation = 0x02,
        Idle = 0x03,
        WaitForFullStateInL1 = 0x05,
        WaitForResponseFromBS = 0x07,
        WaitBSBusy = 0x08,
        WaitForDownlinkMultiframeEstablishment = 0x09,
        WaitForPacketDedicatedEstablishment = 0x0A,
        Dedicated = 0x0B,
        WaitForL2ResumptionAtAssignment = 0x0D,
        WaitForL2ToReconnectOldChannel = 0x0E,
        WaitForPhysicalInformationFromBS = 0x10,
        WaitForL2ResumptionAtAsynchronousHandover = 0x11,
        WaitForReleaseOfDl = 0x13,
        TwoPhaseAccess = 0x14,
        Passive = 0x1E,
        HandoverToUtran = 0x1F,
        CellChange = 0x28,
        PacketDedicatedUplink = 0x78,
        PacketDedicatedDownlink = 0x79,
        PacketDedicatedConcurrent = 0x7A,
        None = 0xFF
    }

    /// <summary>
    /// String representations for TvpRrStateValue.
    /// </summary>
    public static class ExtendsTvpRrStateValue
    {
        /// <summary>
        /// Holds a display string for each of the 23 members, None included; the entries are added
        /// out of member order, which does not affect lookup.
        /// </summary>
        private static System.Collections.Generic.Dictionary<TvpRrStateValue, string> TvpRrStateValueStrings;

        public static string StringValue(this TvpRrStateValue value)
        {
            string result;

            // On a miss, result stays null; only codes without a member miss here.
            TvpRrStateValueStrings.TryGetValue(value, out result);

            return result ?? (string.Empty);
        }

        static ExtendsTvpRrStateValue()
        {
            var aTvpRrStateValueStrings = new System.Collections.Generic.Dictionary<TvpRrStateValue, string>();

            aTvpRrStateValueStrings.Add(TvpRrStateValue.Null, "Null");
            aTvpRrStateValueStrings.Add(TvpRrStateValue.WaitForIdle, "Wait For Idle");
            aTvpRrStateValueStrings.Add(TvpRrStateValue.WaitForSystemInformation, "Wait For System Information");
            aTvpRrStateValueStrings.Add(TvpRrStateValue.WaitForPhysicalInformationFromBS, "Wait For Physical Information From BS");
            aTvpRrStateValueStrings.Add(TvpRrStateValue.Idle, "Idle");
            aTvpRrStateValueStrings.Add(TvpRrStateValue.WaitForFullStateInL1, "Wait For Full State In L1");
            aTvpRrStateValueStrings.Add(TvpRrStateValue.WaitForResponseFromBS, "Wait For Response From BS");
            aTvpRrStateValueStrings.Add(TvpRrStateValue.WaitForDownlinkMultiframeEstablishment, "Wait For Downlink Multiframe Establishment");
            aTvpRrStateValueStrings.Add(TvpRrStateValue.WaitForPacketDedicatedEstablishment, "Wait For Packet Dedicated Establishment");
            aTvpRrStateValueStrings.Add(TvpRrStateValue.Dedicated, "Dedicated");
            aTvpRrStateValueStrings.Add(TvpRrStateValue.WaitForL2ResumptionAtAssignment, "Wait For L2 Resumption At Assignment");
            aTvpRrStateValueStrings.Add(TvpRrStateValue.WaitForL2ToReconnectOldChannel, "Wait For L2 To Reconnect Old Channel");
            aTvpRrStateValueStrings.Add(TvpRrStateValue.WaitForL2ResumptionAtAsynchronousHandover, "Wait For L2 Resumption At Asynchronous Handover");
            aTvpRrStateValueStrings.Add(TvpRrStateValue.WaitForReleaseOfDl, "Wait For Release Of Dl");
            aTvpRrStateValueStrings.Add(TvpRrStateValue.TwoPhaseAccess, "Two Phase Access");
            aTvpRrStateValueStrings.Add(TvpRrStateValue.WaitBSBusy, "Wait BS Busy");
            aTvpRrStateValueStrings.Add(TvpRrStateValue.Passive, "Passive");
            aTvpRrStateValueStrings.Add(TvpRrStateValue.HandoverToUtran, "Handover To Utran");
            aTvpRrStateValueStrings.Add(TvpRrStateValue.CellChange, "Cell Change");
            aTvpRrStateValueStrings.Add(TvpRrStateValue.PacketDedicatedUplink, "Packet Dedicated Uplink");
            aTvpRrStateValueStrings.Add(TvpRrStateValue.PacketDedicatedDownlink, "Packet Dedicated Downlink");
            aTvpRrStateValueStrings.Add(TvpRrStateValue.PacketDedicatedConcurrent, "Packet Dedicated Concurrent");
            aTvpRrStateValueStrings.Add(TvpRrStateValue.None, "None");

            TvpRrStateValueStrings = aTvpRrStateValueStrings;
        }
    }

    /// <summary>
    /// An information element container for Tvp Rr State.
    /// </summary>
    public sealed partial class TvpRrState : InformationElement<TvpRrState, TvpRrStateValue>
    {
        public override bool IsValid(int key, Unit unit)
        {
            // Adds a rule to the base check: None (0xFF) counts as invalid even when the base
            // reports the element valid.
            return base.IsValid(key, unit) ? Value != TvpRrStateValue.None : false;
        }

        public bool ValidAndNotNullOrPassive
        {
            get
            {
                // True only when IsValid() holds and Value is neither Null nor Passive; for
                // example, Idle gives true and Passive gives false.
                if (IsValid() && Value != TvpRrStateValue.Null)
                {
                    return Value != TvpRrStateValue.Passive;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Converts a value into a string.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            // An invalid element gives an empty string; a valid one whose code has no member also
            // gives an empty string, through StringValue.
            return IsValid() ? Value.StringValue() : string.Empty;
        }
    }

    /// <summary>
    /// A composer of TvpRrState information elements.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TvpRrState)]
    public abstract class TvpRrStateComposer : Composer
    {
        /// <summary>
        /// The last element this composer sent, kept for change detection; it is null until the
        /// first send and changes only in Create and CreateOutOfContext.
        /// </summary>
        protected TvpRrState LatestTvpRrState { get; private set; }

        /// <summary>
        /// Creates a new Tvp Rr State information element.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // The byte is cast without a range check, so any value from 0 to 255 is passed on,
            // including codes with no named member.
            CreateIfChanged(utcTime, (TvpRrStateValue)value);
        }

        /// <summary>
        /// Creates a new Tvp Rr State information element.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, TvpRrStateValue value)
        {
            // Sends whenever nothing has been sent or the last element is out of context, and
            // otherwise only on a new value; so Idle, Idle, Dedicated sends two elements.
            if (LatestTvpRrState == null || !LatestTvpRrState.InContext)
            {
                Create(utcTime, value);
            }
            else if (LatestTvpRrState.Value != value)
            {
                Create(utcTime, value);
            }
        }

        private void Create(UtcTime utcTime, TvpRrStateValue value)
        {
            // The field is updated before Send, so the next comparison uses the element just sent.
            LatestTvpRrState = new TvpRrState(utcTime, ProviderInstanceIdentity, value);

            Send(LatestTvpRrState);
        }

        /// <summary>
        /// Creates out of context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends only when the last element is in context, so repeated calls send at most one
            // out-of-context element, and nothing is sent before the first CreateIfChanged.
            if (LatestTvpRrState != null && LatestTvpRrState.InContext)
            {
                LatestTvpRrState = new TvpRrState(utcTime, ProviderInstanceIdentity);

                Send(LatestTvpRrState);
            }
        }
    }

    /// <summary>
    /// An information element descriptor for Tvp Rr State.
    /// </summary>
    [Description(InformationElementIdentity.TvpRrState)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.Misc)]
    [SinglePropertyAccessor(PropertyAccessorType.Simple)]
    [ContainedEnumeration(typeof(TvpRrStateValue))]
    public sealed partial class TvpRrStateDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// A single shared descriptor, created by the static constructor before first use; Instance
        /// returns the same object each time.
        /// </summary>
        private static readonly TvpRrStateDescriptor m_instance;
        public static TvpRrStateDescriptor Instance { get { return m_instance; } }

        static TvpRrStateDescriptor()
        {
            m_instance = new TvpRrStateDescriptor();
        }
    }
}

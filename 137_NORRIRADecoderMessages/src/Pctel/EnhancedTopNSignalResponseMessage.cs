/*
 * Presents an LTE enhanced TopN signal strength scan response as a message over an
 * EnhancedTopNSignalResponseFrame. CreateMessage narrows the raw Frame to ObjectFrame with an 'as'
 * cast and passes it through ObjectFrameHelpers.CheckFrame, typed for that response frame, before
 * it constructs the message. The constructor only forwards to the base response class, which
 * supplies the common scan fields. Properties cast this.Frame again on every read.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.PCTEL.Response;
using IdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [MessageAttribute(IdentityRepository.MessageIdentity.EnhancedTopNSignalStrengthScanResponse)]
    [DisplayName("Enhanced TopN Signal Scan Response")]
    [MessagePath("Mode Reports;PCTEL;LTE")]
    [ParentMessage(0, typeof(PctelObjectMessage))]
    public class EnhancedTopNSignalResponseMessage : PctelObjectResponseMessage
    {
        public ChannelOrFrequency ChannelOrFrequency
        {
            get
            {
                return ((EnhancedTopNSignalResponseFrame)this.Frame).ChannelOrFrequency;
            }
        }

        /// <summary>
        /// This is computed from the count of the AntennaPortCarrierRssi collection instead of
        /// being read as a frame field.
        /// </summary>
        public uint NumberOfAntennaPortCarrierRssi
        {
            get
            {
                return (byte)this.AntennaPortCarrierRssi.Count;
            }
        }

        /// <summary>
        /// Reads the frame's AntennaPortCarrierRssiBlocks under a shorter property name.
        /// </summary>
        public ReadOnlyCollection<AntennaPortCarrierRssi> AntennaPortCarrierRssi
        {
            get
            {
                return ((EnhancedTopNSignalResponseFrame)this.Frame).AntennaPortCarrierRssiBlocks;
            }
        }

        /// <summary>
        /// No presence check is made here, so whatever the frame holds for this optional block is
        /// passed through; the same holds for OptionalRefDataBlock.
        /// </summary>
        public EnhancedTopNSignalSyncDataElement OptionalSyncDataBlock
        {
            get
            {
                return ((EnhancedTopNSignalResponseFrame)this.Frame).OptionalSyncDataBlock;
            }
        }

        public EnhancedTopNSignalRefDataElement OptionalRefDataBlock
        {
            get
            {
                return ((EnhancedTopNSignalResponseFrame)this.Frame).OptionalRefDataBlock;
            }
        }

        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame frame)
        {
            return new EnhancedTopNSignalResponseMessage(identity, ObjectFrameHelpers.CheckFrame<EnhancedTopNSignalResponseFrame>(frame as ObjectFrame));
        }

        protected EnhancedTopNSignalResponseMessage(IdentityRepository.MessageIdentity identity, ObjectFrame frame) 
            : base(identity, frame)
        {
        }
    }
}

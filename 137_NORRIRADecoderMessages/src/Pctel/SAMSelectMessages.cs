/*
 * Wraps five kinds of PCTEL scan response frames as decoded messages placed under
 * PctelObjectMessage. Each class's static CreateMessage casts the incoming frame to ObjectFrame
 * and checks it with ObjectFrameHelpers.CheckFrame against that class's frame type, then
 * constructs the message around the result. Every property casts Frame back to that frame type on
 * each read and returns one of its fields, so the messages store no decoded values of their own.
 * Count properties are derived from the length of the matching block collection, not from a count
 * field in the frame.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Equipment.Frames.PCTEL.Response;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    #region SCAN RESPONSES
    [Serializable]
    [MessagePath("Mode Reports;PCTEL;LTE")]
    [Message(MessageIdentity.PctelTopNSignalScanResponse)]
    [ParentMessage((int)0, typeof(PctelObjectMessage))]
    [System.ComponentModel.DisplayName("TopN Signal Scan Response")]
    public partial class TopNSignalScanResponseMessage : PctelObjectResponseMessage
    {
        #region PROPERTIES
        public NORRIRA.Equipment.Frames.LANSARO.Items.ChannelOrFrequency ChannelOrFrequency
        {
            get
            {
                return ((TopNSignalScanResponseFrame)Frame).ChannelOrFrequency;
            }
        }

        public NORRIRA.Equipment.Frames.LANSARO.Items.FloatSampledValue CarrierRssi
        {
            get
            {
                return ((TopNSignalScanResponseFrame)Frame).CarrierRssi;
            }
        }

        public uint SyncStatus
        {
            get
            {
                return ((TopNSignalScanResponseFrame)Frame).SyncStatus;

            }
        }

        /// <summary>
        /// The count comes from SyncBlocks, not from a frame field, so it always matches the
        /// collection this message returns. The explicit cast narrows it to a byte.
        /// </summary>
        public byte NumberOfSyncBlocks
        {
            get
            {
                return (byte)this.SyncBlocks.Count;
            }
        }

        /// <summary>
        /// Each read returns the frame's own collection; the message holds nothing of its own.
        /// </summary>
        public ReadOnlyCollection<NORRIRA.Equipment.Frames.PCTEL.Items.TopNSignalSyncBlock> SyncBlocks
        {
            get
            {
                return ((TopNSignalScanResponseFrame)Frame).SyncBlocks;
            }
        }

        public uint RefStatus
        {
            get
            {
                return ((TopNSignalScanResponseFrame)Frame).RefStatus;
            }
        }

        /// <summary>
        /// Counted from RefBlocks in the same way as NumberOfSyncBlocks, and narrowed to a byte.
        /// </summary>
        public byte NumberOfRefBlocks
        {
            get
            {
                return (byte)this.RefBlocks.Count;
            }
        }

        public ReadOnlyCollection<NORRIRA.Equipment.Frames.LANSARO.Items.TopNSignalRefBlock> RefBlocks
        {
            get
            {
                return ((TopNSignalScanResponseFrame)Frame).RefBlocks;
            }
        }

        #endregion

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns></returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            // Because of the as cast, CheckFrame receives null when the frame is not an
            // ObjectFrame; what happens then is up to that helper.
            return new TopNSignalScanResponseMessage(identity, ObjectFrameHelpers.CheckFrame<TopNSignalScanResponseFrame>(frame as ObjectFrame));
        }
    }
    #endregion

    #region SPECTRUM ANALYSIS
    /// <summary>
    /// Spectrum analysis response: a status word plus a list of float sample values. Unlike the LTE
    /// responses, it carries no MessagePath attribute.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.PctelSpectrumAnalysisScanResponse)]
    [ParentMessage((int)0, typeof(PctelObjectMessage))]
    [System.ComponentModel.DisplayName("Spectrum Analysis Scan Response")]
    public class SpectrumAnalysisResponseMessage : PctelObjectResponseMessage
    {
        #region PROPERTIES
        public uint Status
        {
            get
            {
                return ((SpectrumAnalysisResponseFrame)Frame).Status;
            }
        }

        /// <summary>
        /// This count is narrowed to ushort, whereas the enhanced power scan exposes the same kind
        /// of list count as uint.
        /// </summary>
        public ushort NumberOfDataBlocks
        {
            get
            {
                return (ushort)this.DataBlocks.Count;
            }
        }

        public ReadOnlyCollection<NORRIRA.Equipment.Frames.LANSARO.Items.FloatSampledValue> DataBlocks
        {
            get
            {
                return ((SpectrumAnalysisResponseFrame)Frame).DataBlocks;
            }
        }
        #endregion

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns></returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new SpectrumAnalysisResponseMessage(identity, ObjectFrameHelpers.CheckFrame<SpectrumAnalysisResponseFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// The constructor is protected, so outside code goes through CreateMessage, which checks
        /// the frame type before the message is built.
        /// </summary>
        protected SpectrumAnalysisResponseMessage(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }
    }
    #endregion

    #region ENHANCED POWER SCAN
    /// <summary>
    /// Enhanced power scan response: a starting frequency, a step size and a list of sampled
    /// values, all read from EnhancedPowerScanResponseFrame.
    /// </summary>
    [Serializable]
    [MessagePath("Mode Reports;PCTEL;LTE")]
    [Message(MessageIdentity.PctelEnhancedPowerScanResponse)]
    [ParentMessage((int)0, typeof(PctelObjectMessage))]
    [System.ComponentModel.DisplayName("Enhanced Power Scan Response")]
    public class EnhancedPowerScanResponseMessage : PctelObjectResponseMessage
    {
        #region PROPERTIES
        public NORRIRA.Equipment.Frames.PCTEL.Items.Frequency Frequency
        {
            get
            {
                return ((EnhancedPowerScanResponseFrame)Frame).Frequency;
            }
        }

        public ushort FrequencyStepSize
        {
            get
            {
                return ((EnhancedPowerScanResponseFrame)Frame).FrequencyStepSize;
            }
        }

        /// <summary>
        /// The count is taken from DataBlocks on each call and widened to uint. For example, a
        /// frame holding 12 samples reports 12.
        /// </summary>
        public uint NumberOfDataBlocks
        {
            get
            {
                return (uint)this.DataBlocks.Count;
            }
        }

        public uint Status
        {
            get
            {
                return ((EnhancedPowerScanResponseFrame)Frame).Status;
            }
        }
        
        public ReadOnlyCollection<NORRIRA.Equipment.Frames.LANSARO.Items.FloatSampledValue> DataBlocks
        {
            get
            {
                return ((EnhancedPowerScanResponseFrame)Frame).DataBlocks;
            }
        }
        #endregion

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns></returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            // The frame is checked against EnhancedPowerScanResponseFrame here, which lets the
            // property casts above assume that type.
            return new EnhancedPowerScanResponseMessage(identity, ObjectFrameHelpers.CheckFrame<EnhancedPowerScanResponseFrame>(frame as ObjectFrame));
        }

        protected EnhancedPowerScanResponseMessage(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }
    }
    #endregion

    #region RSSI CHANNEL SCAN
    /// <summary>
    /// RSSI channel scan response: a unique-channel count read from the frame, plus channel data
    /// blocks.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.PctelRssiChannelScanResponse)]
    [ParentMessage((int)0, typeof(PctelObjectMessage))]
    [System.ComponentModel.DisplayName("RSSI Channel Scan Response")]
    public class RssiChannelResponseMessage : PctelObjectResponseMessage
    {
        #region PROPERTIES
        /// <summary>
        /// This value is read straight from the frame, while NumberOfDataBlocks is counted from
        /// DataBlocks, so the two are separate values and need not be equal.
        /// </summary>
        public ushort NumberOfUniqueChannels
        {
            get
            {
                return ((RssiChannelResponseFrame)Frame).NumberOfUniqueChannels;
            }
        }

        /// <summary>
        /// Derived from the collection length and narrowed to ushort.
        /// </summary>
        public ushort NumberOfDataBlocks
        {
            get
            {
                return (ushort)this.DataBlocks.Count;
            }
        }
        
        public ReadOnlyCollection<NORRIRA.Equipment.Frames.LANSARO.Items.RssiChannelDataBlock> DataBlocks
        {
            get
            {
                return ((RssiChannelResponseFrame)Frame).DataBlocks;
            }
        }
        #endregion

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns></returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new RssiChannelResponseMessage(identity, ObjectFrameHelpers.CheckFrame<RssiChannelResponseFrame>(frame as ObjectFrame));
        }

        protected RssiChannelResponseMessage(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {

        }
    }
    #endregion

    #region TOPN PILOT SCAN
    /// <summary>
    /// TopN pilot scan response: it exposes only the channel pilot blocks, with no status or
    /// derived counts.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.PctelTopNPilotResponse)]
    [ParentMessage((int)0, typeof(PctelObjectMessage))]
    [System.ComponentModel.DisplayName("TopN Pilot Scan Response")]
    public class TopNPilotResponseMessage : PctelObjectResponseMessage
    {
        #region PROPERTIES

        public ReadOnlyCollection<NORRIRA.Equipment.Frames.PCTEL.Items.ChannelPilotBlock> ChannelBlocks
        {
            get
            {
                return ((TopNPilotResponseFrame)Frame).ChannelBlocks;
            }
        }
        #endregion

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns></returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            // Same creation path as the other responses, checked against TopNPilotResponseFrame.
            return new TopNPilotResponseMessage(identity, ObjectFrameHelpers.CheckFrame<TopNPilotResponseFrame>(frame as ObjectFrame));
        }

        protected TopNPilotResponseMessage(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {

        }
    }
    #endregion
}

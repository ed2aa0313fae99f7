/*
 * Defines the Garterio decoder messages: a root message that identifies raw data frames and
 * request and response classes that expose fields of object frames. Identification reads a short
 * header at the cursor, records the payload start in the context and, for content type 2, relays
 * decoding to GenericInternalMessage. For every other content type it returns null. Each concrete
 * request class hides CreateMessage with a factory that passes the incoming frame through
 * ObjectFrameHelpers.CheckFrame for its own frame type. Every property getter casts the stored
 * Frame on each read, so the frame handed in at construction must match those casts.
 */
using System;
using System.ComponentModel; 
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Equipment.Frames.Garterio;
using NORRIRA.Equipment.Frames.Garterio.Request;
using NORRIRA.Equipment.Frames.Garterio.Response;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Garterio
{
    /// <summary>
    /// Registered under the RemoteMonitor_Cmd_Garterio identity with DecodedMessage as parent; the
    /// concrete request classes and the response class below name this class as their parent.
    /// </summary>
    [Serializable]
    [MessagePath("Mode Reports;Garterio")]
    [Message(MessageIdentity.RemoteMonitor_Cmd_Garterio)]
    [ParentMessage(0, typeof(DecodedMessage))]
    public class GarterioObjectMessage : DecodedMessage
    {
        /// <summary>
        /// Returns the relayed GenericInternalMessage result when the header's content type is 2,
        /// and null when the content type is anything else or when the frame is not a DataFrame.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // The as cast yields null for any frame that is not a DataFrame; both blocks below
            // check for that, so such a frame returns null without reading the cursor or touching
            // the context.
            DataFrame dataFrame = frame as DataFrame;

            Message returnValue = null;

            if (cursor == null && dataFrame != null)
            {
                // When the caller supplies no cursor, one is created over the frame's length; a
                // supplied cursor is used as it stands, so the header is read from wherever that
                // cursor already points.
                cursor = new Cursor<byte>(dataFrame.Length, false);
            }


            if (dataFrame != null)
            {
                // Header as read here: skip 5 bits, read the content type, skip 1 bit, then the
                // payload begins; for example, with a new cursor at bit 0 the content type read
                // starts at bit 5.
                cursor.BitPosition += 5;
                // The value is read big-endian with a length argument of 2 and then narrowed to
                // UInt16 for the comparison below.
                UInt16 contentType = (UInt16)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 2);
                cursor.BitPosition += 1;
                // PayloadStart is written for every DataFrame, whatever its content type, so the
                // caller's context is updated even when this method returns null.
                context.PayloadStart = cursor.BitPosition;
                
                // Only content type 2 is relayed; any other value leaves returnValue null.
                if (contentType == 2)
                {
                    // The internal context wraps a GarterioObjectMessage with the default
                    // identity, built from the same frame. Its payload starts at the same bit
                    // position as the outer one.
                    GenericInternalIdentificationContext internalContext = new GenericInternalIdentificationContext(context, CreateMessage(default(MessageIdentity), frame));
                    internalContext.PayloadStart = cursor.BitPosition; 


                    // The active relayed root type is set on the outer context first, and only
                    // then does identification continue through context.RelayedHierarchyManager.
                    context.SetActiveRelayedDecoderRootType(typeof(GenericInternalMessage));
                    // The same cursor is passed on, positioned at the payload start, so the
                    // relayed decoder begins at the bit after the header; its result, which may
                    // itself be null, is returned unchanged.
                    returnValue = GenericInternalMessage.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, internalContext, typeof(GenericInternalMessage));
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Accepts any Frame, unlike the request factories below, which require an object frame;
        /// IdentifyMessage also calls it to build the wrapper message with the default identity.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            
            return new GarterioObjectMessage(identity, frame);
        }

        /// <summary>
        /// Protected, so instances come only from CreateMessage or from subclass constructors.
        /// </summary>
        protected GarterioObjectMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// No fields are decoded at this level: the state is set to IndeterminatePropertiesSet at
        /// once, and the properties below read their values from Frame on demand.
        /// </summary>
        protected override void DecodeMessage()
        {
            MessageState = DataModel.MessageState.IndeterminatePropertiesSet; 
        }
    }

    [Serializable]
    [MessagePath("Debug;Mode Reports;Garterio")]
    [Message(MessageIdentity.Garterio_Unspecified_Api_Requests)]
    [DisplayName("Garterio Unspecified Requests Message")]
    [ParentMessage(0, typeof(DecodedMessage))]
    public abstract partial class GarterioObjectRequestMessage : GarterioObjectMessage
    {
        /// <summary>
        /// These three properties cast Frame to GarterioApiRequestFrame; a message built on another
        /// frame type throws InvalidCastException when they are read.
        /// </summary>
        public int ScanId
        {
            get
            {
                return ((GarterioApiRequestFrame)this.Frame).CommonProperties.ScanId; 
            }
        }

        public int DeviceId
        {
            get
            {
                return ((GarterioApiRequestFrame)this.Frame).CommonProperties.DeviceId; 
            }
        }

        public int ScanNumber
        {
            get
            {
                return ((GarterioApiRequestFrame)Frame).CommonProperties.ScanNumber; 
            }
        }

        /// <summary>
        /// Takes a frame statically typed as ObjectFrame, unlike the base's Frame; the concrete
        /// factories supply it through ObjectFrameHelpers.CheckFrame.
        /// </summary>
        protected GarterioObjectRequestMessage(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }
    }

    [Serializable]
    [MessagePath("Mode Reports;Garterio")]
    [Message(MessageIdentity.Garterio_Spectrum_Request)]
    [DisplayName("Spectrum Scan Request")]
    [ParentMessage(0, typeof(GarterioObjectMessage))]
    public partial class SpectrumScanRequestMessage : GarterioObjectRequestMessage
    {
        /// <summary>
        /// Like every getter in this class, casts Frame to SpectrumScanRequestFrame on each read
        /// and caches nothing; a frame of another type throws InvalidCastException.
        /// </summary>
        public Equipment.Frames.Garterio.Enums.ProtocolType Protocol
        {
            get
            {
                return ((SpectrumScanRequestFrame)this.Frame).Protocol; 
            }
        }

        public short NumberOfSweep
        {
            get
            {
                return ((SpectrumScanRequestFrame)this.Frame).NumberOfSweep; 
            }
        }

        public Equipment.Frames.Garterio.Enums.DemodulationMode DemodulationMode
        {
            get
            {
                return ((SpectrumScanRequestFrame)this.Frame).DemodulationMode; 
            }
        }

        public Equipment.Frames.Garterio.Items.SpectrumScanRequestDataBlockList SpectrumScanRequestDataBlocks
        {
            get
            {
                return ((SpectrumScanRequestFrame)this.Frame).SpectrumScanRequestDataBlocks; 
            }
        }

        /// <summary>
        /// The as conversion turns a frame that is not an ObjectFrame into null before CheckFrame
        /// sees it; the ObjectFrame that CheckFrame returns is what the getters above later cast to
        /// SpectrumScanRequestFrame.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new SpectrumScanRequestMessage(identity, ObjectFrameHelpers.CheckFrame<SpectrumScanRequestFrame>(frame as ObjectFrame));
        }

        protected SpectrumScanRequestMessage(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }
    }

    [Serializable]
    [MessagePath("Mode Reports;Garterio")]
    [Message(MessageIdentity.Garterio_Signal_Request)]
    [DisplayName("Signal Scan Request")]
    [ParentMessage(0, typeof(GarterioObjectMessage))]
    public partial class SignalScanRequestMessage : GarterioObjectRequestMessage
    {
        /// <summary>
        /// Each getter in this class casts Frame to SignalScanRequestFrame on every read and
        /// returns the frame's value unchanged; a frame of another type throws
        /// InvalidCastException.
        /// </summary>
        public Equipment.Frames.Garterio.Enums.LteSignalScanType ScanType
        {
            get
            {
                return ((SignalScanRequestFrame)this.Frame).ScanType;
            }
        }

        public Int32 TopNumber
        {
            get
            {
                return ((SignalScanRequestFrame)this.Frame).TopNumber; 
            }
        }

        public Equipment.Frames.Garterio.Enums.LtePilotScanSortType SortType
        {
            get
            {
                return ((SignalScanRequestFrame)this.Frame).SortType; 
            }
        }

        public Int32 SIBMessages
        {
            get
            {
                return ((SignalScanRequestFrame)this.Frame).SIBMessages; 
            }
        }

        public Boolean PSSMeasurement
        {
            get
            {
                return ((SignalScanRequestFrame)this.Frame).PSSMeasurement; 
            }
        }

        public Boolean SSSMeasurement
        {
            get
            {
                return ((SignalScanRequestFrame)this.Frame).SSSMeasurement; 
            }
        }

        public Boolean RS0Measurement
        {
            get
            {
                return ((SignalScanRequestFrame)this.Frame).RS0Measurement; 
            }
        }

        public Boolean RS1Measurement
        {
            get
            {
                return ((SignalScanRequestFrame)this.Frame).RS1Measurement; 
            }
        }

        public Boolean TimeslotMeasurement
        {
            get
            {
                return ((SignalScanRequestFrame)this.Frame).TimeslotMeasurement; 
            }
        }

        public Boolean BCHMeasurement
        {
            get
            {
                return ((SignalScanRequestFrame)this.Frame).BCHMeasurement; 
            }
        }

        public Boolean CoChannelDetectionMeasurement
        {
            get
            {
                return ((SignalScanRequestFrame)this.Frame).CoChannelDetectionMeasurement; 
            }
        }

        public Boolean MultiPathMeasurement
        {
            get
            {
                return ((SignalScanRequestFrame)this.Frame).MultiPathMeasurement; 
            }
        }

        public Boolean RBMeasurement
        {
            get
            {
                return ((SignalScanRequestFrame)this.Frame).RBMeasurement;
            }
        }

        public Equipment.Frames.Garterio.Enums.LteFrameStructureType FrameStructureType
        {
            get
            {
                return ((SignalScanRequestFrame)this.Frame).FrameStructureType;
            }
        }

        public byte UpLinkDownlinkConfiguration
        {
            get
            {
                return ((SignalScanRequestFrame)this.Frame).UpLinkDownlinkConfiguration; 
            }
        }

        public byte SpecialSubframeConfiguration
        {
            get
            {
                return ((SignalScanRequestFrame)this.Frame).SpecialSubframeConfiguration; 
            }
        }

        public Boolean FourAntennaMeasurement
        {
            get
            {
                return ((SignalScanRequestFrame)this.Frame).FourAntennaMeasurement; 
            }
        }

        public Equipment.Frames.Garterio.Enums.LteScanMeasureBandwidth MeasureBandwidth
        {
            get
            {
                return ((SignalScanRequestFrame)this.Frame).MeasureBandwidth; 
            }
        }

        public Equipment.Frames.Garterio.Items.SignalFullBandRequestDataList FullBandRequestDataList
        {
            get
            {
                return ((SignalScanRequestFrame)this.Frame).FullBandRequestDataList; 
            }
        }

        public Equipment.Frames.Garterio.Items.SignalCellRequestDataList CellRequestDataList
        {
            get
            {
                return ((SignalScanRequestFrame)this.Frame).CellRequestDataList; 
            }
        }

        /// <summary>
        /// Same pattern as the other request factories, with SignalScanRequestFrame as the type
        /// handed to CheckFrame, matching the cast in every getter above.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new SignalScanRequestMessage(identity, ObjectFrameHelpers.CheckFrame<SignalScanRequestFrame>(frame as ObjectFrame));
        }

        protected SignalScanRequestMessage(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }
    }

    [Serializable]
    [MessagePath("Mode Reports;Garterio")]
    [Message(MessageIdentity.Tranasccom_Rssi_Request)]
    [DisplayName("Rssi Scan Request")]
    [ParentMessage(0, typeof(GarterioObjectMessage))]
    public partial class RssiScanRequestMessage : GarterioObjectRequestMessage
    {
        /// <summary>
        /// Getters here cast Frame to RssiScanRequestFrame; ScanType and Protocol share names with
        /// properties of sibling classes but read this frame type's fields.
        /// </summary>
        public Equipment.Frames.Garterio.Enums.RssiScanType ScanType
        {
            get
            {
                return ((RssiScanRequestFrame)this.Frame).ScanType; 
            }
        }

        public Equipment.Frames.Garterio.Enums.ProtocolType Protocol
        {
            get
            {
                return ((RssiScanRequestFrame)this.Frame).Protocol; 
            }
        }

        public Equipment.Frames.Garterio.Enums.SampleMode SampleMode
        {
            get
            {
                return ((RssiScanRequestFrame)this.Frame).SampleMode; 
            }
        }

        public Single SamplePrecision
        {
            get
            {
                return ((RssiScanRequestFrame)this.Frame).SamplePrecision; 
            }
        }

        public Equipment.Frames.Garterio.Items.RssiFullBandRequestDataList FullBandRequestDataList
        {
            get
            {
                return ((RssiScanRequestFrame)this.Frame).FullBandRequestDataList; 
            }
        }

        public Equipment.Frames.Garterio.Items.RssiChannelRequestDataList ChannelRequestDataList
        {
            get
            {
                return ((RssiScanRequestFrame)this.Frame).ChannelRequestDataList; 
            }
        }

        /// <summary>
        /// Passes RssiScanRequestFrame to CheckFrame, the type every getter in this class casts to;
        /// a frame that is not an ObjectFrame reaches CheckFrame as null.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new RssiScanRequestMessage(identity, ObjectFrameHelpers.CheckFrame<RssiScanRequestFrame>(frame as ObjectFrame));
        }

        protected RssiScanRequestMessage(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }
    }

    [Serializable]
    [MessagePath("Debug;Mode Reports;Garterio")]
    [Message(MessageIdentity.Garterio_Unspecified_Api_Responses)]
    [DisplayName("Garterio Unspecified Response Message")]
    [ParentMessage(0, typeof(GarterioObjectMessage))]
    public abstract partial class GarterioObjectResponseMessage : GarterioObjectMessage
    {
        /// <summary>
        /// These three properties cast Frame to GarterioApiResponseFrame; a message built on
        /// another frame type throws InvalidCastException when they are read.
        /// </summary>
        public int ScanId
        {
            get
            {
                return ((GarterioApiResponseFrame)this.Frame).CommonProperties.ScanId;
            }
        }

        public int DeviceId
        {
            get
            {
                return ((GarterioApiResponseFrame)this.Frame).CommonProperties.DeviceId; 
            }
        }

        public int ScanNumber
        {
            get
            {
                return ((GarterioApiResponseFrame)Frame).CommonProperties.ScanNumber; 
            }
        }

        /// <summary>
        /// Takes an ObjectFrame as the request side does, but the common properties above cast to
        /// GarterioApiResponseFrame rather than the request frame type.
        /// </summary>
        protected GarterioObjectResponseMessage(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
using NORRIRA.Decoder.Messages.OnDeviceCallControl;
using NORRIRA.Decoder.Messages.OnDeviceDiag;
using NORRIRA.Decoder.Messages.OnDeviceFtp;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;
using NORRIRA.Decoder.Messages.OnDeviceHttp;
using NORRIRA.Decoder.Messages.OnDeviceIPRecording;
using NORRIRA.Decoder.Messages.OnDeviceModemControl;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Decoder.Messages.OnDevicePing;
using NORRIRA.Decoder.Messages.OnDevicePolqa;
using NORRIRA.Decoder.Messages.OnDevicePtt;
using NORRIRA.Decoder.Messages.OnDeviceSettings;
using NORRIRA.Decoder.Messages.OnDeviceSms;
using NORRIRA.Decoder.Messages.OnDeviceYouTube;
using NORRIRA.IdentityRepository;
using ResType = NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId;

namespace NORRIRA.Decoder.Messages.OnDevice
{
    /// <summary>
    /// Defines the frame data structure, message identification, decoding and output for the
    /// GenericOnDeviceMessage sent from the OnDevice module to report operations status.
    /// </summary>
    [Message((MessageIdentity)0x00008800)]
    [MessagePath("Debug;OnDevice")]
    [ParentMessage(0, typeof(DecodedMessage))]
    [global::System.Serializable]
    public class GenericOnDeviceMessage : DecodedMessage
    {
        /// <remarks>
        /// This is a static dictionary that stores the base message type for each service id.
        /// </remarks>
        static readonly Dictionary<ResType, Type> BaseTypeTable;

        byte mMessageType;
        uint mTimestamp;
        ResType mServiceId;
        ContextId mContextId;
        ushort mOperationLogId;
        ushort mPayloadLength;

        static GenericOnDeviceMessage()
        {
            Dictionary<ResType, Type> table = new Dictionary<ResType, Type>();
            table.Add(ResType.System, typeof(GeneralOnDeviceMessage));
            table.Add(ResType.Mtsi, typeof(OnDeviceMtsiMessage));
            table.Add(ResType.Abm, typeof(OnDeviceAbmMessage));
            table.Add(ResType.Polqa, typeof(OnDevicePolqaMessage));
            table.Add(ResType.Diag, typeof(OnDeviceDiagMessage));
            table.Add(ResType.IPSniff, typeof(OnDeviceIPRecordingMessage));
            table.Add(ResType.CallControl, typeof(OnDeviceCallControlMessage));
            table.Add(ResType.CallAudioInject, typeof(OnDevicePolqaMessage));
            table.Add(ResType.Http, typeof(OnDeviceHttpMessage));
            table.Add(ResType.Sms, typeof(OnDeviceSmsMessage));
            table.Add(ResType.YouTube, typeof(OnDeviceYouTubeMessage));
            table.Add(ResType.Ptt, typeof(OnDevicePttMessage));
            table.Add(ResType.Settings, typeof(OnDeviceSettingsMessage));
            table.Add(ResType.Ping, typeof(OnDevicePingMessage));
            table.Add(ResType.Ftp, typeof(OnDeviceFtpMessage));
            table.Add(ResType.ModemControl, typeof(OnDeviceModemControlMessage));
            BaseTypeTable = table;
        }

        #region Properties

        /// <include file="DocComments\OnDeviceLogging.xml" path="OnDeviceLogging/Message[@name = 'GenericOnDeviceMessage']/MessageType/summary/node()" />
        /// <remarks>Maps to MessageCategory</remarks>
        /// <include file="DocComments\OnDeviceLogging.xml" path="OnDeviceLogging/Message[@name = 'GenericOnDeviceMessage']/MessageType/remarks/node()" />
        public byte MessageType
        {
            get { return mMessageType; }
            private set { mMessageType = value; }
        }

        /// <include file="DocComments\OnDeviceLogging.xml" path="OnDeviceLogging/Message[@name = 'GenericOnDeviceMessage']/Timestamp/summary/node()" />
        public uint Timestamp
        {
            get { return mTimestamp; }
            private set { mTimestamp = value; }
        }

        /// <include file="DocComments\OnDeviceLogging.xml" path="OnDeviceLogging/Message[@name = 'GenericOnDeviceMessage']/ServiceId/summary/node()" />
        public ResType ServiceId
        {
            get { return mServiceId; }
            private set { mServiceId = value; }
        }

        /// <include file="DocComments\OnDeviceLogging.xml" path="OnDeviceLogging/Message[@name = 'GenericOnDeviceMessage']/ContextId/summary/node()" />
        public ContextId ContextId
        {
            get { return mContextId; }
            private set { mContextId = value; }
        }

        /// <include file="DocComments\OnDeviceLogging.xml" path="OnDeviceLogging/Message[@name = 'GenericOnDeviceMessage']/OperationLogId/summary/node()" />
        public ushort OperationLogId
        {
            get { return mOperationLogId; }
            private set { mOperationLogId = value; }
        }

        /// <include file="DocComments\OnDeviceLogging.xml" path="OnDeviceLogging/Message[@name = 'GenericOnDeviceMessage']/PayloadLength/summary/node()" />
        public ushort PayloadLength
        {
            get { return mPayloadLength; }
            private set { mPayloadLength = value; }
        }

        #endregion //Properties

        #region Methods

        #region Decode Methods

        /// <include file="DocComments\OnDeviceLogging.xml" path="OnDeviceLogging/Message[@name = 'GenericOnDeviceMessage']/DecodeMessage/summary/node()" />
        /// <param name="frame">
        /// <include file="DocComments\OnDeviceLogging.xml" path="OnDeviceLogging/Message[@name = 'GenericOnDeviceMessage']/DecodeMessage/param[@name = 'frame']/node()" />
        /// </param>
        /// <param name="cursor">
        /// <include file="DocComments\OnDeviceLogging.xml" path="OnDeviceLogging/Message[@name = 'GenericOnDeviceMessage']/DecodeMessage/param[@name = 'cursor']/node()" />
        /// </param>
        /// <param name="context">
        /// If a warning occurs during the operation, register the warning with the context so it can be
        /// properly reported.
        /// </param>
        protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            const string CONTEXT_ID_MEMBER_NAME = "ContextId";
            const string RES_TYPE_MEMBER_NAME = "ServiceId";

            cursor.BitPosition += 8;
            MessageType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            Timestamp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            int val = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            if (!Enum.IsDefined(typeof(ResType), val))
                context.AddEnumRangeFaultWarning(RES_TYPE_MEMBER_NAME, val, cursor.BitPosition - 16, cursor.BitPosition);
            ServiceId = (ResType)val;

            val = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            //ContextId has a size of multiple 8 bits. 
            if (!Enum.IsDefined(typeof(ContextId), val))
                context.AddEnumRangeFaultWarning(CONTEXT_ID_MEMBER_NAME, val, cursor.BitPosition - 16, cursor.BitPosition);
            ContextId = (ContextId)val;

            OperationLogId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PayloadLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        #endregion //Decode Methods

        #region Identify Methods

        /// <include file="DocComments\OnDeviceLogging.xml" path="OnDeviceLogging/Message[@name = 'GenericOnDeviceMessage']/IdentifyMessage/summary/node()" />
        /// <param name="manager">
        /// <include file="DocComments\OnDeviceLogging.xml" path="OnDeviceLogging/Message[@name = 'GenericOnDeviceMessage']/IdentifyMessage/param[@name = 'manager']/node()" />
        /// </param>
        /// <param name="cursor">
        /// <include file="DocComments\OnDeviceLogging.xml" path="OnDeviceLogging/Message[@name = 'GenericOnDeviceMessage']/IdentifyMessage/param[@name = 'cursor']/node()" />
        /// </param>
        /// <param name="frame">
        /// <include file="DocComments\OnDeviceLogging.xml" path="OnDeviceLogging/Message[@name = 'GenericOnDeviceMessage']/IdentifyMessage/param[@name = 'frame']/node()" />
        /// </param>
        /// <param name="context">
        /// <include file="DocComments\OnDeviceLogging.xml" path="OnDeviceLogging/Message[@name = 'GenericOnDeviceMessage']/IdentifyMessage/param[@name = 'context']/node()" />
        /// </param>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = (DataFrame)frame;

            if ((2 > dataFrame.Length))
            {
                return null;
            }
            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataFrame.Length, false);
            }
            Message msg = null;
            cursor.BitPosition += 3;

            //We need to differentiate between the internal and the old external commands. Offset is in "weird" location!
            byte offsetLow = (byte)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 2);
            byte offsetHigh = (byte)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 3);
            if (offsetHigh == 0 && offsetLow == (byte)0x01)
            {
                var internalContext = new GenericInternalIdentificationContext(context, CreateMessage(0x00000000, frame));
                ((MessageIdentificationContext)internalContext).PayloadStart = cursor.BitPosition;
                context.SetActiveRelayedDecoderRootType(typeof(GenericInternalMessage));
                msg = GenericInternalMessage.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, internalContext, typeof(GenericInternalMessage));
            }
            else if (offsetHigh == 0 && offsetLow == 0)
            {
                context.PayloadStart = cursor.BitPosition;
                byte messageType = DataBitConverter.ToByteLittleEndian(dataFrame.Data, cursor);
                cursor.BitPosition += 32;
                ResType resType = (ResType)DataBitConverter.ToInt16LittleEndian(dataFrame.Data, cursor);
                cursor.BitPosition += 16;
                short responseCode = DataBitConverter.ToInt16LittleEndian(dataFrame.Data, cursor);
                cursor.BitPosition += 16;

                byte[] offsetArray = new byte[2];
                offsetArray[0] = Convert.ToByte(responseCode);
                offsetArray[1] = messageType;

                if (messageType == 0x05)
                {
                    msg = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(OnDeviceResponseServerOverride));
                }
                else if (resType != 0 && (responseCode == 0x00 || responseCode == 0x01 || responseCode == 0x02))
                {
                    msg = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(GeneralOnDeviceMessage), context, offsetArray);
                }
                else
                {
                    Type msgType;
                    BaseTypeTable.TryGetValue(resType, out msgType);
                    if (msgType != null)
                        msg = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, msgType, context, offsetArray);
                }
            }

            if (msg == null)
                msg = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(GenericOnDeviceMessage));
            return msg;
        }

        /// <summary>
        /// Used by InvokeCreateMessage to construct a message, functioning in a similar way to the
        /// constructors except it is a static construct and does not require a type parameter.
        /// </summary>
        /// <param name="identity">
        /// <include file="DocComments\OnDeviceLogging.xml" path="OnDeviceLogging/Message[@name = 'GenericOnDeviceMessage']/CreateMessage/param[@name = 'identity']/node()" />
        /// </param>
        /// <param name="frame">
        /// <include file="DocComments\OnDeviceLogging.xml" path="OnDeviceLogging/Message[@name = 'GenericOnDeviceMessage']/CreateMessage/param[@name = 'frame']/node()" />
        /// </param>
        /// <returns>
        /// <include file="DocComments\OnDeviceLogging.xml" path="OnDeviceLogging/Message[@name = 'GenericOnDeviceMessage']/CreateMessage/returns/node()" />
        /// </returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new GenericOnDeviceMessage(identity, frame);
        }
        #endregion //Identify Methods

        /// <remarks>
        /// This method is used by the UI to get decoded values to put into the appropriate messages.
        /// Exception handling must be done by the caller.
        /// </remarks>
        /// <exception cref="DataModelFaultException">
        /// <include file="DocComments\DataModel.xml" path="DataModel/ExceptionHandling/DataModelFaultException/summary/node()" />
        /// </exception>
        /// <exception cref="DataModelOperationException">
        /// <include file="DocComments\DataModel.xml" path="DataModel/ExceptionHandling/DataModelOperationException/summary/node()" />
        /// </exception>
        protected override void DecodeMessage()
        {
            if (!IsDecoded)
            {
                DataFrame dataFrame = (DataFrame)Frame;
                Cursor<byte> cursor = new Cursor<byte>(dataFrame.Length, false);
                DecodeMessage(dataFrame, cursor, Context);
                IsDecoded = true;
            }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="identity">
        /// The provided identity, defining the exact form of the message.
        /// </param>
        /// <param name="data">
        /// The frame to decode the message from.
        /// </param>
        protected GenericOnDeviceMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion  //Methods
    }
}

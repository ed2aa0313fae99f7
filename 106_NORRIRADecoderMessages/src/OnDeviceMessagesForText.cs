// Written: two on-device messages that 209's on-device text formats and that stood nowhere in this part, written from
// their formatters (the fields they show, in that order) and from their neighbours: the SIP signaling log beside the
// RTP signaling log (log item 17, message type 4, as RTP's 18, 4), and the FTP upload start request beside the
// download start request (its layout, with the upload's size and delete flag) under the upload start operation 0x20
// of the upload responses. Field widths that no neighbour shows are guesses (SizeToUpload 32 bits, DeleteAfterUpload
// one byte).
using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    /// <summary>A SIP signaling log of the MTSI service: its direction and the length of the SIP message.</summary>
    [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.OnDeviceSipSignaling)]
    [MessagePath("Mode Reports;OnDevice;Mtsi")]
    [ParentMessage(new byte[] { (byte)LogItem.SipSignaling, 4 }, typeof(OnDeviceMtsiMessage))]
    [DisplayName("SIP Signaling")]
    [Serializable]
    public class OnDeviceSipSignaling : OnDeviceMtsiMessage
    {
        public MtsiDirection MtsiDirection { get; internal set; }

        public ushort MessageLength { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            MtsiDirection = (MtsiDirection)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            MessageLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSipSignaling));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSipSignaling(identity, data);
        }

        protected OnDeviceSipSignaling(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
    }
}

namespace NORRIRA.Decoder.Messages.OnDeviceFtp
{
    /// <summary>The request that starts an FTP upload.</summary>
    [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.OnDeviceFtpUploadStartRequest)]
    [MessagePath("Mode Reports;OnDevice;FTP")]
    [ParentMessage(new byte[] { 0x20, 0x01 }, typeof(OnDeviceFtpMessage))]
    [DisplayName("FTP Upload Start Request")]
    [Serializable]
    public class OnDeviceFtpUploadStartRequest : OnDeviceFtpMessage
    {
        public ushort SourceFileLength { get; internal set; }
        public IeUtf8StringNullTerminated OptionalSourceFile { get; internal set; }
        public uint SizeToUpload { get; internal set; }
        public ushort TargetFileLength { get; internal set; }
        public IeUtf8StringNullTerminated OptionalTargetFile { get; internal set; }
        public byte FtpMode { get; internal set; }
        public ushort LocalDataPort { get; internal set; }
        public ushort AccountLength { get; internal set; }
        public IeUtf8StringNullTerminated OptionalAccount { get; internal set; }
        public uint MaximumTransferDuration { get; internal set; }
        public byte DeleteAfterUpload { get; internal set; }
        public uint MaximumNetworkIdleTime { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            SourceFileLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            OptionalSourceFile = DecodeString(SourceFileLength, frame, cursor, context);
            SizeToUpload = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TargetFileLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            OptionalTargetFile = DecodeString(TargetFileLength, frame, cursor, context);
            FtpMode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            LocalDataPort = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            AccountLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            OptionalAccount = DecodeString(AccountLength, frame, cursor, context);
            MaximumTransferDuration = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            DeleteAfterUpload = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            MaximumNetworkIdleTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }

        // A zero length means no string bytes are present (as in the download start request).
        private static IeUtf8StringNullTerminated DecodeString(ushort length, DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (length == 0)
                return null;
            var text = new IeUtf8StringNullTerminated();
            text.Decode(frame, cursor, context);
            return text;
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceFtpUploadStartRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceFtpUploadStartRequest(identity, data);
        }

        protected OnDeviceFtpUploadStartRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
    }
}

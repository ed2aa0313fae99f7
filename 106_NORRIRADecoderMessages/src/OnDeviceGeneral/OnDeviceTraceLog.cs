using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral
{
#pragma warning disable 1591, 1572, 1573
    /// <summary>Protocol: OnDevice</summary>
    /// <summary>Direction: FromDevice</summary>
    /// <summary>Trace Log</summary>
    /// <summary>MessageIdentity: 0x8875</summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Mode Reports;OnDevice;General")]
    [ParentMessage(new byte[] {0x12,0x04},typeof(GeneralOnDeviceMessage))]
    [Message((MessageIdentity) 0x00008875)]
    [DisplayName("Trace Log")]
    public class OnDeviceTraceLog : GeneralOnDeviceMessage
    {
        private ServiceId mServiceTraceId;
        private ContextId mContextTraceId;
        private LogLevel mLogLevel;
        private ulong mUeTimestamp;
        private byte mTagLength;
        private IeAsciiString_NullTerminated mOptionalTagString;
        private byte mLogLength;
        private IeAsciiString_NullTerminated mOptionalLogString;

        /// <summary>Resolve a message containing unknown parts to a named message (if possible)</summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(OnDeviceTraceLog));
        }

        protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new OnDeviceTraceLog(identity, data);
        }

        /// <summary>Constructor</summary>
        protected OnDeviceTraceLog(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        #region Public members

        /// <summary>Service Trace ID</summary>
        public ServiceId ServiceTraceId
        {
            get { return mServiceTraceId; }
            internal set { mServiceTraceId = value; }
        }

        /// <summary>Context Trace ID</summary>
        public ContextId ContextTraceId
        {
            get { return mContextTraceId; }
            internal set { mContextTraceId = value; }
        }

        /// <summary>Log Message Level of Service/Mode/Category</summary>
        public LogLevel LogLevel
        {
            get { return mLogLevel; }
            internal set { mLogLevel = value; }
        }

        /// <summary>UE Timestamp</summary>
        public ulong UeTimestamp
        {
            get { return mUeTimestamp; }
            internal set { mUeTimestamp = value; }
        }

        /// <summary>TagLength: Number of bytes for the tag if present otherwise zero</summary>
        public byte TagLength
        {
            get { return mTagLength; }
            internal set { mTagLength = value; }
        }

        /// <summary>Optional Tag String</summary>
        public IeAsciiString_NullTerminated OptionalTagString
        {
            get { return mOptionalTagString; }
            internal set { mOptionalTagString = value; }
        }

        /// <summary>LogLength</summary>
        public byte LogLength
        {
            get { return mLogLength; }
            internal set { mLogLength = value; }
        }

        /// <summary>Optional Log String</summary>
        public IeAsciiString_NullTerminated OptionalLogString
        {
            get { return mOptionalLogString; }
            internal set { mOptionalLogString = value; }
        }
        #endregion
        /// <summary>Decode the message from data</summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            ServiceTraceId = (ServiceId)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            ContextTraceId = (ContextId)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            LogLevel = (LogLevel)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            UeTimestamp = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            TagLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (TagLength > 0)
            {
                var OptionalTagString = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated();
                OptionalTagString.Decode(frame, cursor, context);
                this.OptionalTagString = OptionalTagString;
            }
            LogLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (LogLength > 0)
            {
                var OptionalLogString = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated();
                OptionalLogString.Decode(frame, cursor, context);
                this.OptionalLogString = OptionalLogString;
            }
        }
    }
#pragma warning restore 1591, 1572, 1573
}

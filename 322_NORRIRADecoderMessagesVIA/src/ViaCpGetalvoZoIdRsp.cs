using System;

using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.VIA
{
    /// <summary>
    /// CP get mobile ID response
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.VIA_CP_GET_MOBILE_ID_RSP)]
    [ParentMessage((ushort) VIARawMessages.CpGetalvoZoIdReq, typeof(VIAEtsResponseMessage))]
    [System.ComponentModel.DisplayName("CP Get Mobile ID Response")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class ViaCpGetalvoZoIdRsp : VIAEtsResponseMessage
    {
        /// <summary>
        /// Identifies the message
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpGetalvoZoIdRsp));
        }

        /// <summary>
        /// Creates a new unknown message object, used by the message decoding framework
        /// </summary>
        /// <param name="identity">Identity of the new object</param>
        /// <param name="data">Raw message to contain</param>
        /// <returns></returns>
        /// <remarks>The object created from here is not expected to
        /// be completely initialized.</remarks>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return (new ViaCpGetalvoZoIdRsp(identity, data));
        }

        /// <summary>
        /// Initializing the protocol message
        /// </summary>
        protected ViaCpGetalvoZoIdRsp(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
		/// Mobile ID type
		/// </summary>
        public ViaMobileIDType MobileIDType { get; internal set; }

        /// <summary>
		/// Value
		/// </summary>
        public ulong Value { get; internal set; }

        /// <summary>
        /// Decode the message
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            var mobileIdType = (int)frame.Data.ToUInt32BigEndian(cursor, 8);
            MobileIDType = (ViaMobileIDType)mobileIdType;
            Value = frame.Data.ToUInt64LittleEndian(cursor);
        }
    }
}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
	/// <summary>
	/// Represents a WAP ABORT message
	/// </summary>
	[ParentMessage(4, typeof(WtpMessage))]
	[Message(MessageIdentity.WtpAbort)]
	[DisplayName("WTP Abort")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class WtpAbort : WtpMessage
	{
		/// <summary>
		/// Static method for identifying messages
		/// </summary>
		/// <param name="manager"></param>
		/// <param name="cursor"></param>
		/// <param name="data"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(WtpAbort));
		}

        /// <summary>
        /// Static method for creating messages
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data) { return new WtpAbort(identity, data); }
        
        
        /// <summary>
        /// Protected constructor for creating new instances of this class.
        /// </summary>
        protected WtpAbort(MessageIdentity identity, Frame data) : base(identity, data) {}
        /// <summary>Bit rang 1...3</summary>
        public byte  AbortType { get; internal set; }
        /// <summary>
        /// This field MUST be coded as a 1-bit unsigned integer.
        /// </summary>
        public byte  TransactionIdResponse { get; internal set; }
        
        /// <summary>
        /// This field MUST be coded as a 15-bit unsigned integer.
        /// </summary>
        public ushort  TransactionId { get; internal set; }
        
        /// <summary>
        /// This field MUST be coded as a 1-octet unsigned integer.
        /// </summary>
        public byte  AbortReason { get; internal set; }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            AbortType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            TransactionIdResponse = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            TransactionId = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
            AbortReason = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
	}
}

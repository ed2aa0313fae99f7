using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// Decoding class for the &quot;SRS Power Info Request&quot; message.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("SRS Power Info Request")]
	[Message((MessageIdentity)65367)]
	[ParentMessage(537, typeof(HiSiliconCommandRequestMessage))]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
	public class HiSiliconSrsPowerInfoRequest : HiSiliconCommandRequestMessage
	{
		private uint messageId;
		private StartSwitch16 startSwitch;

		/// <summary>
		/// Identify the message.
		/// </summary>
		/// <param name="manager">The message decoding manager.</param>
		/// <param name="cursor">The current decoder frame cursor.</param>
		/// <param name="data">The decoder frame.</param>
		/// <param name="context">The message decoding context.</param>
		/// <returns>Returns a new decoded message.</returns>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconSrsPowerInfoRequest));
		}

		/// <summary>
		/// Create the message instance.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="data">The frame data.</param>
		/// <returns>Returns a new message instance.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconSrsPowerInfoRequest(identity, data);
		}

		/// <summary>
		/// Initializes a new message instance.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="data">The frame data.</param>
		protected HiSiliconSrsPowerInfoRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{

		}
		/// <summary>
		/// Gets the MessageId from the message.
		/// </summary>
		public uint MessageId
		{
			get
			{
				return this.messageId;
			}
			internal set
			{
				this.messageId = value;
			}
		}

		/// <summary>
		/// Gets the StartSwitch from the message.
		/// </summary>
		public StartSwitch16 StartSwitch
		{
			get
			{
				return this.startSwitch;
			}
			internal set
			{
				this.startSwitch = value;
			}
		}

		/// <summary>
		/// Decode the message.
		/// </summary>
		/// <param name="frame">The data frame.</param>
		/// <param name="cursor">The current decoder frame cursor.</param>
		/// <param name="context">The decoder context.</param>
		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
								
			this.StartSwitch = (StartSwitch16)(int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			cursor.Move(16);
		}
	}
}

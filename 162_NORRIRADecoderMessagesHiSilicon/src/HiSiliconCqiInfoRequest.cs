/*
 * Decodes a CQI info request. After the base has read its part, DecodeMessage reads a 32-bit
 * little-endian message id and then a switch value, and stores them in MessageId and StartSwitch.
 */
using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[Message(MessageIdentity.HiSiliconCqiInfoRequest)]
	[DisplayName("CQI Info Request")]
	[ParentMessage(526, typeof(HiSiliconCommandRequestMessage))]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class HiSiliconCqiInfoRequest : HiSiliconCommandRequestMessage 
	{
		/// <summary>
		/// Both fields keep their default values until DecodeMessage has run.
		/// </summary>
		private uint _messageId;
		private StartSwitch16 _startSwitch;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconCqiInfoRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconCqiInfoRequest(identity, data);
		}

		protected HiSiliconCqiInfoRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public uint MessageId
		{
			get
			{
				return _messageId;
			}
			internal set
			{
				_messageId = value;
			}
		}
		  
		public StartSwitch16 StartSwitch
		{
			get
			{
				return _startSwitch;
			}
			internal set
			{
				_startSwitch = value;
			}
		}
		/// <summary>
		/// The order matters because every read uses the shared cursor. The switch value is read
		/// with a width argument of 16, cast to int and then to StartSwitch16. C# enum casts do not
		/// check their range, so a value with no named member is still stored. Move(16) then steps
		/// the cursor past the switch field, so any later reader starts after it.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			int u = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			StartSwitch = (StartSwitch16)u;
			cursor.Move(16);
		}
	}
}

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>Location Area Update/IMSI Attach Type</summary>
	[Serializable]
	[ParentMessage((ushort)256, typeof(TvpMessage))]
	[DisplayName("Location Area Update/IMSI Attach Type")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.TvpLocationAreaUpdateReport)]
	public class TvpLocationAreaUpdateReport : TvpMessage
	{
		private byte m_plmnIei;
		private byte m_plmnIeiLength;
		private IeMMLacUpdateState m_mmLacState;

		/// <exclude />
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLocationAreaUpdateReport));
		}

		/// <exclude />
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpLocationAreaUpdateReport(identity, data);
		}

		/// <exclude />
		protected TvpLocationAreaUpdateReport(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public byte PLMNIei
		{
			get
			{
				return this.m_plmnIei;
			}

			internal set
			{
				this.m_plmnIei = value;
			}
		}

		public byte PLMNIeiLength
		{
			get
			{
				return this.m_plmnIeiLength;
			}

			internal set
			{
				this.m_plmnIeiLength = value;
			}
		}

		public IeMMLacUpdateState mmLacState
		{
			get
			{
				return this.m_mmLacState;
			}

			internal set
			{
				this.m_mmLacState = value;
			}
		}

		/// <summary>Decodes the message</summary>
		/// <param name="frame">The DataFrame holding the underlying message data</param>
		/// <param name="cursor">The cursor identifying the data in the underlying frame</param>
		/// <param name="context">The context that contains design specific settings for the decoding</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			PLMNIei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (PLMNIei < 1 || PLMNIei > 1)
			{
				context.AddRangeFaultWarning(MessageResourceHelper.GetString(@"ID=34607", @"Value"), PLMNIei, MessageResourceHelper.GetString(@"ID=3521", @"HexBin"), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			PLMNIeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeMMLacUpdateState mmLacStateValue = new IeMMLacUpdateState();
			mmLacStateValue.Decode(frame, cursor, context);
			this.mmLacState = mmLacStateValue;
		}
	}
}

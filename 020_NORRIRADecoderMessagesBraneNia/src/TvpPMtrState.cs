using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[MessageAttribute(MessageIdentity.TvpPMtrState)]
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("MTR State")]
	[ParentMessageAttribute(959, typeof(TvpMessage))]
	[MessagePathAttribute(@"Debug;Mode Reports;BraneNia;Multimedia")]
	public class TvpPMtrState : TvpMessage
	{
		public override Boolean Internal
		{
			get { return true; }
		}

		protected static Message IdentifyMessage(HierarchyManager manager,
													 Cursor cursor,
													 Frame data,
													 MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(TvpPMtrState));
		}

		protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new TvpPMtrState(identity, data);
		}

		protected TvpPMtrState(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		private byte byk;

		public byte Iei
		{
			get { return byk; }
			internal set { byk = value; }
		}

		private byte byl;

		public byte IeiLength
		{
			get { return byl; }
			internal set { byl = value; }
		}

		private byte bym;

		public byte MTRState
		{
			get { return bym; }
			internal set { bym = value; }
		}

		/// <summary>
/// This method decodes the data of the message.
/// </summary>
/// <param name="frame">The low level frame that is being decoded.</param>
/// <param name="cursor">The current top level cursor in the frame being decoded.</param>
/// <param name="context">The current decoder context</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor /*this cursor*/);
			if ((Iei) > 0)
			{
				context.AddRangeFaultWarning("", Iei, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor/*this cursor*/);
			if (IeiLength < 1U || IeiLength > 1U)
			{
				context.AddRangeFaultWarning("", IeiLength, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			MTRState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}

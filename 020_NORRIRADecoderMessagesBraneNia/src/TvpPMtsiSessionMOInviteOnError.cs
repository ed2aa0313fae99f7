using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[MessageAttribute(MessageIdentity.TvpPMtsiSessionMOInviteOnError)]
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("MTSI MO Invite Error")]
	[ParentMessageAttribute(651, typeof(TvpMessage))]
	[MessagePathAttribute(@"Debug;Mode Reports;BraneNia;Multimedia")]
	public class TvpPMtsiSessionMOInviteOnError : TvpMessage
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
			return InternalCreateMessage(manager, data, typeof(TvpPMtsiSessionMOInviteOnError));
		}

		protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new TvpPMtsiSessionMOInviteOnError(identity, data);
		}

		protected TvpPMtsiSessionMOInviteOnError(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		private UInt32 byn;

		public UInt32 data
		{
			get { return byn; }
			internal set { byn = value; }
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

			this.data = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor/*this cursor*/, 32/*32 bits*/);
		}
	}
}

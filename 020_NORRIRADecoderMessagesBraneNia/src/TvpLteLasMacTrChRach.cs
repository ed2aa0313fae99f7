using System;
using System;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	#region TvpLteLasMacTrChRach
	[Serializable]
	[DisplayName("LTE LAS MAC Transport Channel RACH")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.BraneNiaTvpProtocol__1346)]
	[ParentMessageAttribute(1018, typeof(TvpMessage))]
	public class TvpLteLasMacTrChRach : TvpMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasMacTrChRach));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpLteLasMacTrChRach(identity, data);
		}

		protected TvpLteLasMacTrChRach(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
	#endregion

}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	[DisplayName("Access Indication (to UE)")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessagePath("Debug;Norvelio")]
	[ParentMessage(12087, typeof(NorvelioReport))]
	[Message((MessageIdentity)24067)]
	public class NorvelioAccessIndicationToUe : NorvelioReport
	{
		public override bool Internal
		{
			get
			{
				return true;
			}
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NorvelioAccessIndicationToUe));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NorvelioAccessIndicationToUe(identity, data);
		}

		protected NorvelioAccessIndicationToUe(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public byte DeviceType { get; internal set; }

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.DeviceType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}

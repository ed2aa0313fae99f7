using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable]
	[DisplayName("Other Radio Parameters Config Request")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(12200, typeof(NorvelioReport))]
	[Message((MessageIdentity)24072)]
	public class NorvelioOtherRadioParametersConfigRequestToUe : NorvelioReport
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NorvelioOtherRadioParametersConfigRequestToUe));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NorvelioOtherRadioParametersConfigRequestToUe(identity, data);
		}

		protected NorvelioOtherRadioParametersConfigRequestToUe(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public byte Length { get; internal set; }

		public IeHexString_8bit ParameterTypes { get; internal set; }

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeHexString_8bit parameterTypes = new IeHexString_8bit();
			parameterTypes.Decode(frame, cursor, context, (int)this.Length);
			this.ParameterTypes = parameterTypes;
		}
	}
}

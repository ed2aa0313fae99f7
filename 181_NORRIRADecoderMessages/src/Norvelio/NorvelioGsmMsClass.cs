using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable]
	[ParentMessage(138, typeof(NorvelioBasicRadioParametersIndicationFromUe))]
	[Message((MessageIdentity)24087)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("GSM MS Class")]
	public class NorvelioGsmMsClass : NorvelioBasicRadioParametersIndicationFromUe
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NorvelioGsmMsClass));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NorvelioGsmMsClass(identity, data);
		}

		protected NorvelioGsmMsClass(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public IeBasicRadioParameters parameters { get; internal set; }

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeBasicRadioParameters parameters = new IeBasicRadioParameters();
			parameters.Decode(frame, cursor, context, this.ParameterLength);
			this.parameters = parameters;
		}
	}
}

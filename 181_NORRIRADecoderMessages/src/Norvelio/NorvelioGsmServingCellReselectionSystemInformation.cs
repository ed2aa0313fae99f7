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
	[Message((MessageIdentity)24094)]
	[DisplayName("GSM Serving Cell Reselection Information")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(129, typeof(NorvelioBasicRadioParametersIndicationFromUe))]
	public class NorvelioGsmServingCellReselectionSystemInformation : NorvelioBasicRadioParametersIndicationFromUe
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NorvelioGsmServingCellReselectionSystemInformation));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NorvelioGsmServingCellReselectionSystemInformation(identity, data);
		}

		protected NorvelioGsmServingCellReselectionSystemInformation(MessageIdentity identity, Frame data) : base(identity, data)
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

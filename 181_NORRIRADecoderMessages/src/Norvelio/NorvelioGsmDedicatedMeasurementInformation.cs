using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Message((MessageIdentity)24097)]
	[ParentMessage(136, typeof(NorvelioBasicRadioParametersIndicationFromUe))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("GSM Dedicated Measurement Information")]
	[Serializable]
	public partial class NorvelioGsmDedicatedMeasurementInformation : NorvelioBasicRadioParametersIndicationFromUe
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NorvelioGsmDedicatedMeasurementInformation));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NorvelioGsmDedicatedMeasurementInformation(identity, data);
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

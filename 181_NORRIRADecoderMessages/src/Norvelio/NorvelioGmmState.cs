using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	[ParentMessage(112, typeof(NorvelioOtherRadioParametersIndicationFromUe))]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)24132)]
	[DisplayName("GMM State")]
	public class NorvelioGmmState : NorvelioOtherRadioParametersIndicationFromUe
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NorvelioGmmState));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NorvelioGmmState(identity, data);
		}

		protected NorvelioGmmState(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public IeOtherRadioParameters parameters { get; internal set; }

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeOtherRadioParameters parameters = new IeOtherRadioParameters();
			parameters.Decode(frame, cursor, context, this.ParameterLength);
			this.parameters = parameters;
		}
	}
}

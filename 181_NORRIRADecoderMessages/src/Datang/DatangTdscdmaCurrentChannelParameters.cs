using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Datang
{
	[Serializable()]
	[System.ComponentModel.DisplayName("TD-SCDMA Current Channel Parameters")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)24080)]
	[ParentMessage(1,typeof(DatangBasicRadioParametersIndicationFromUe))]
	public class DatangTdscdmaCurrentChannelParameters : DatangBasicRadioParametersIndicationFromUe
	{
		private IeBasicRadioParameters _Parameters;
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangTdscdmaCurrentChannelParameters));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DatangTdscdmaCurrentChannelParameters(identity, data);
        }
        
		protected DatangTdscdmaCurrentChannelParameters(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
		
		public IeBasicRadioParameters parameters {
			get { return _Parameters; }
			internal set { _Parameters = value; }
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeBasicRadioParameters _Parameters = new IeBasicRadioParameters();
			_Parameters.Decode(frame, cursor, context, ParameterLength);
			parameters = _Parameters;
		}
	}
}

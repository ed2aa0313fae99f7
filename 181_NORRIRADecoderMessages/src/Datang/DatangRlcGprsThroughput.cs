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
	[System.ComponentModel.DisplayName("RLC GPRS Throughput")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)24139)]
	[ParentMessage(178,typeof(DatangOtherRadioParametersIndicationFromUe))]
	public class DatangRlcGprsThroughput : DatangOtherRadioParametersIndicationFromUe
	{
		private IeOtherRadioParameters _Parameters;
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangRlcGprsThroughput));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DatangRlcGprsThroughput(identity, data);
        }
        
		protected DatangRlcGprsThroughput(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
		
		public IeOtherRadioParameters parameters {
			get { return _Parameters; }
			internal set { _Parameters = value; }
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeOtherRadioParameters _Parameters = new IeOtherRadioParameters();
			_Parameters.Decode(frame, cursor, context, ParameterLength);
			parameters = _Parameters;
		}
	}
}

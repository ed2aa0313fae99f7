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
	[System.ComponentModel.DisplayName("Release Confirm")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)24070)]
	[ParentMessage(12086,typeof(DatangReport))]
	public class DatangReleaseConfirmFromUe : DatangReport
	{
		private byte _Indication;
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangReleaseConfirmFromUe));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DatangReleaseConfirmFromUe(identity, data);
        }
        
		protected DatangReleaseConfirmFromUe(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
		
		public byte Indication {
			get { return _Indication; }
			internal set { _Indication = value; }
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Indication = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}

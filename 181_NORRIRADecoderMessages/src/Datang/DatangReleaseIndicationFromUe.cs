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
	[System.ComponentModel.DisplayName("Release Indication")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)24071)]
	[ParentMessage(12030,typeof(DatangReport))]
	public class DatangReleaseIndicationFromUe : DatangReport
	{
		private byte _DeviceType;
		private byte _ErrorCause;
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangReleaseIndicationFromUe));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DatangReleaseIndicationFromUe(identity, data);
        }
        
		protected DatangReleaseIndicationFromUe(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
		
		public byte DeviceType {
			get { return _DeviceType; }
			internal set { _DeviceType = value; }
		}
		
		public byte ErrorCause {
			get { return _ErrorCause; }
			internal set { _ErrorCause = value; }
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			DeviceType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ErrorCause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}

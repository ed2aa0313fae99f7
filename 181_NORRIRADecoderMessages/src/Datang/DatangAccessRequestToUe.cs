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
	[System.ComponentModel.DisplayName("Access Request")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)24065)]
	[ParentMessage(12026,typeof(DatangReport))]
	public class DatangAccessRequestToUe : DatangReport
	{
		private byte _DeviceType;
		private byte _InterfaceVersion;
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangAccessRequestToUe));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DatangAccessRequestToUe(identity, data);
        }
        
		protected DatangAccessRequestToUe(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
		
		public byte DeviceType {
			get { return _DeviceType; }
			internal set { _DeviceType = value; }
		}
		
		public byte InterfaceVersion {
			get { return _InterfaceVersion; }
			internal set { _InterfaceVersion = value; }
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			DeviceType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			InterfaceVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}

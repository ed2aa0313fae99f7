namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;
	using System.Collections.ObjectModel;
    using System.Text;
    using System.Xml.Serialization;
    using System.Workflow.ComponentModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.IdentityRepository;
    
    /// <summary>
    /// Number Upload Ack Indicator
    /// --------------------------------------------------------------------------------------
    /// 8 bits 
    /// </summary>
    [Serializable]
    [MessageIdentification.Message(MessageIdentity.TavNumberUploadAckIndicatorIdentity)]
    [System.ComponentModel.DisplayName("Number Upload Ack Indicator")]
    [MessageIdentification.ParentMessage(96, typeof(TagAndValueMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TavNumberUploadAckIndicator : TagAndValueMessage {

		private ReadOnlyCollection<byte> m_ackIndicator;
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TavNumberUploadAckIndicator));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data) 
        {
            return new TavNumberUploadAckIndicator(identity, data);
        }
        
        protected TavNumberUploadAckIndicator(MessageIdentity identity, Frame data):base(identity, data){
        }
        
		public ReadOnlyCollection<byte> AckIndicator {
			get {
				if ((m_ackIndicator == null)) {
						m_ackIndicator = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_ackIndicator;
			}
			internal set { m_ackIndicator = value; }
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context){
			base.DecodeMessage(frame, cursor, context);
	
			List<byte> ackIndicatorList = new List<byte>();
			while ((cursor.BitsLeft >= 8)) {
				ackIndicatorList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			AckIndicator = new ReadOnlyCollection<byte>(ackIndicatorList);
		}
    }
}

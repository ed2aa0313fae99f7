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
    /// Control Format Indicator
    /// --------------------------------------------------------------------------------------
    /// 8 bits CFI
    /// </summary>
    [Serializable]
    [MessageIdentification.Message(MessageIdentity.TavControlFormatIndicatorIdentity)]
    [System.ComponentModel.DisplayName("Control Format Indicator")]
    [MessageIdentification.ParentMessage(37, typeof(TagAndValueMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class TavControlFormatIndicator : TagAndValueMessage {

		private ReadOnlyCollection<byte> m_cfi;
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TavControlFormatIndicator));
        }
        
		protected static new Message CreateMessage(MessageIdentity identity, Frame data) 
		{
		return new TavControlFormatIndicator(identity, data);
		}
		
		public ReadOnlyCollection<byte> Cfi {
			get {
				if ((m_cfi == null)) {
						m_cfi = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_cfi;
			}
			internal set { m_cfi = value; }
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context){
			base.DecodeMessage(frame, cursor, context);
	
			List<byte> cfiList = new List<byte>();
			while ((cursor.BitsLeft >= 8)) {
				cfiList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			Cfi = new ReadOnlyCollection<byte>(cfiList);
		}
    }
}

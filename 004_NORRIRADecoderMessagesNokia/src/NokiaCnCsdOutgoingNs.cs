using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
	/// <summary>
	/// CN CSD Outgoing N(s).
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.CNCSDOutgoingNs)]
	[DisplayName("CN CSD Outgoing N(s)")]
	[ParentMessage(new byte[] {5, 1, 8},typeof(NokiaV3Message))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class NokiaCnCsdOutgoingNs : NokiaV3Message
	{
		
		private UInt16 m_nsField;
		new protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCnCsdOutgoingNs));
		}
		
		new protected static DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new NokiaCnCsdOutgoingNs(identity, data);
		}
		
		/// <summary>
		/// N(s)
		/// </summary>
		public UInt16 nsField
		{
			get
			{
				return m_nsField;
			}
			internal set
			{
				m_nsField = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			nsField = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
	}
}

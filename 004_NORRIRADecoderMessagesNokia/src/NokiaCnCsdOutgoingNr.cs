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
	/// CN CSD Outgoing N(r).
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.CNCSDOutgoingNr)]
	[DisplayName("CN CSD Outgoing N(r)")]
	[ParentMessage(new byte[] {5, 1, 7},typeof(NokiaV3Message))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NokiaCnCsdOutgoingNr : NokiaV3Message
	{
		
		private UInt16 m_nrField;
		new protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCnCsdOutgoingNr));
		}
		
		new protected static DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new NokiaCnCsdOutgoingNr(identity, data);
		}
		
		protected NokiaCnCsdOutgoingNr(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		/// <summary>
		/// N(r)
		/// </summary>
		public UInt16 nrField
		{
			get
			{
				return m_nrField;
			}
			internal set
			{
				m_nrField = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			nrField = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
	}
}

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.IdentityRepository;

	
	[Serializable]
	[ParentMessageAttribute(16676, typeof(QualcommWcdmaLogrecordMessage))]
	[MessageAttribute((MessageIdentity)16676)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Uplink Transport Format Combination")]
	public class QualcommUplinkTransportFormatCombination : QualcommWcdmaLogrecordMessage
	{
		private ReadOnlyCollection<byte>        m_transportChannelId_Array;
		private ReadOnlyCollection<byte>        m_transportChannelTti_Array;
		private ReadOnlyCollection<TransportChannelAndTfc_ArrayElement> m_transportChannelAndTfc_Array;
		
		private ushort m_numTfc = 0;
		private byte   m_numTrch = 0;
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
	
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommUplinkTransportFormatCombination));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommUplinkTransportFormatCombination(identity, data);
		}
		
		protected QualcommUplinkTransportFormatCombination(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		public ushort NumTfc
		{
			get
			{
				return m_numTfc;
			}
			internal set
			{
				m_numTfc = value;
			}
		}
		
		public byte NumTrch
		{
			get
			{
				return m_numTrch;
			}
			internal set
			{
				m_numTrch = value;
			}
		}
		
		public ReadOnlyCollection<byte> TransportChannelId_Array
		{
			get
			{
				if (m_transportChannelId_Array == null)
				{
					m_transportChannelId_Array = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_transportChannelId_Array;
			}
			internal set
			{
				m_transportChannelId_Array = value;
			}
		}
		
		public ReadOnlyCollection<byte> TransportChannelTti_Array
		{
			get
			{
				if (m_transportChannelTti_Array == null)
				{
					m_transportChannelTti_Array = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_transportChannelTti_Array;
			}
			internal set
			{
				m_transportChannelTti_Array = value;
			}
		}
		
		public ReadOnlyCollection<TransportChannelAndTfc_ArrayElement> TransportChannelAndTfc_Array
		{
			get
			{
				if (m_transportChannelAndTfc_Array == null)
				{
					m_transportChannelAndTfc_Array = new ReadOnlyCollection<TransportChannelAndTfc_ArrayElement>(new List<TransportChannelAndTfc_ArrayElement>());
				}
				return m_transportChannelAndTfc_Array;
			}
			internal set
			{
				m_transportChannelAndTfc_Array = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
            NumTfc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (NumTfc > 127)
            {
                context.AddRangeFaultWarning("Parameter NumTfc with value {0} was constraint to max 128.", NumTfc, Fault.Constraint, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            NumTrch = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumTrch < 1 || NumTrch > 8)
            {
                context.AddRangeFaultWarning("MessageField NumTrch has value {0} but allowed range is 1 to 255.", NumTrch, Fault.Value, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            List<byte> list55 = new List<byte>((NumTrch < 8) ? ((int) NumTrch) : 8);
            for (int i = 0; (i < 8) && (i < NumTrch); i++)
            {
                if (cursor.BitsLeft <= 7)
                {
                    break;
                }
                list55.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            TransportChannelId_Array = new ReadOnlyCollection<byte>(list55);
            List<byte> list56 = new List<byte>((NumTrch < 8) ? ((int) NumTrch) : 8);
            for (int j = 0; (j < 8) && (j < NumTrch); j++)
            {
                if (cursor.BitsLeft <= 7)
                {
                    break;
                }
                list56.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            TransportChannelTti_Array = new ReadOnlyCollection<byte>(list56);
            List<TransportChannelAndTfc_ArrayElement> list57 = new List<TransportChannelAndTfc_ArrayElement>((NumTfc + 1 < 0x80L) ? ((int) (NumTfc + 1)) : 0x80);
            for (int k = 0; (cursor.BitsLeft > 71) && (k < 0x80) && (k < NumTfc + 1); k++)
            {
                TransportChannelAndTfc_ArrayElement item = new TransportChannelAndTfc_ArrayElement();
                item.Decode(frame, cursor, context);
                list57.Add(item);
            }
            TransportChannelAndTfc_Array = new ReadOnlyCollection<TransportChannelAndTfc_ArrayElement>(list57);
		}
			
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TransportChannelAndTfc_ArrayElement
		{
			private ReadOnlyCollection<byte> m_tfciIdx_Array;
			
			private byte m_tfState = 0;
			public byte TfState
			{
				get
				{
					return m_tfState;
				}
				internal set
				{
					m_tfState = value;
				}
			}
			
			public ReadOnlyCollection<byte> TfciIdx_Array
			{
				get
				{
					if (m_tfciIdx_Array == null)
					{
						m_tfciIdx_Array = new ReadOnlyCollection<byte>(new List<byte>());
					}
					return m_tfciIdx_Array;
				}
				internal set
				{
					m_tfciIdx_Array = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
                TfState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                List<byte> list58 = new List<byte>(8);
                for (int i = 0; (i < 8) && (cursor.BitsLeft > 7); i++)
                {
                    list58.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                TfciIdx_Array = new ReadOnlyCollection<byte>(list58);
			}
			
		}
	}
}

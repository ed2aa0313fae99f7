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
	[ParentMessageAttribute(16898, typeof(QualcommWcdmaLogrecordMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((MessageIdentity)17154)]
	[DisplayName("Finger TA Log Packet With HS Info")]
	public class QualcommFingerTALogPacketWithHsInfo : QualcommWcdmaLogrecordMessage
	{
		private ReadOnlyCollection<IeFingerInfoTA_Path>        m_pathArray;
		private ReadOnlyCollection<IeFingerInfoTAWithHsInfo> m_fingersArray;
		
		private uint   m_txPos = 0;
		private ushort m_cohIntLenght = 0;
		private byte   m_nonCohIntLenght = 0;
		private byte   m_numPath = 0;
		private byte   m_numFing = 0;
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
	
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommFingerTALogPacketWithHsInfo));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommFingerTALogPacketWithHsInfo(identity, data);
		}
		
		protected QualcommFingerTALogPacketWithHsInfo(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		public uint TxPos
		{
			get
			{
				return m_txPos;
			}
			internal set
			{
				m_txPos = value;
			}
		}
		
		public ushort CohIntLenght
		{
			get
			{
				return m_cohIntLenght;
			}
			internal set
			{
				m_cohIntLenght = value;
			}
		}
		
		public byte NonCohIntLenght
		{
			get
			{
				return m_nonCohIntLenght;
			}
			internal set
			{
				m_nonCohIntLenght = value;
			}
		}
		
		public byte NumPath
		{
			get
			{
				return m_numPath;
			}
			internal set
			{
				m_numPath = value;
			}
		}
		
		public ReadOnlyCollection<IeFingerInfoTA_Path> PathArray
		{
			get
			{
				if (m_pathArray == null)
				{
					m_pathArray = new ReadOnlyCollection<IeFingerInfoTA_Path>(new List<IeFingerInfoTA_Path>());
				}
				return m_pathArray;
			}
			internal set
			{
				m_pathArray = value;
			}
		}
		
		public byte Num_Fing
		{
			get
			{
				return m_numFing;
			}
			internal set
			{
				m_numFing = value;
			}
		}
		
		public ReadOnlyCollection<IeFingerInfoTAWithHsInfo> FingersArray
		{
			get
			{
				if (m_fingersArray == null)
				{
					m_fingersArray = new ReadOnlyCollection<IeFingerInfoTAWithHsInfo>(new List<IeFingerInfoTAWithHsInfo>());
				}
				return m_fingersArray;
			}
			internal set
			{
				m_fingersArray = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
            TxPos = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            CohIntLenght = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NonCohIntLenght = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumPath = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumPath < 1 || NumPath > 0x20)
            {
                context.AddRangeFaultWarning("MessageField NumPath has value {0} but allowed range is 1 to 255.", NumPath, Fault.Value, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            List<IeFingerInfoTA_Path> list50 = new List<IeFingerInfoTA_Path>((NumPath < 0x20) ? ((int) NumPath) : 0x20);
            for (int i = 0; (i < 0x20) && (i < NumPath); i++)
            {
                if (cursor.BitsLeft <= 0x77)
                {
                    break;
                }
                IeFingerInfoTA_Path item = new IeFingerInfoTA_Path();
                item.Decode(frame, cursor, context, NonCohIntLenght, CohIntLenght);
                list50.Add(item);
            }
            PathArray = new ReadOnlyCollection<IeFingerInfoTA_Path>(list50);
            Num_Fing = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Num_Fing > 8)
            {
                context.AddRangeFaultWarning("Parameter Num_Fing with value {0} was constraint to max 8.", Num_Fing, Fault.Constraint, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            List<IeFingerInfoTAWithHsInfo> list51 = new List<IeFingerInfoTAWithHsInfo>((Num_Fing < 8) ? ((int) Num_Fing) : 8);
            for (int j = 0; (j < 8) && (j < Num_Fing); j++)
            {
                if (cursor.BitsLeft <= 0x9f)
                {
                    break;
                }
                IeFingerInfoTAWithHsInfo item = new IeFingerInfoTAWithHsInfo();
                item.Decode(frame, cursor, context);
                list51.Add(item);
            }
            FingersArray = new ReadOnlyCollection<IeFingerInfoTAWithHsInfo>(list51);
		}
	}
}

#pragma warning disable 109, 114, 219, 429, 168, 162

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{

	//#pragma tag FINGER_INFO_TA "LOG_UP_FINGER_INFO_TA_QXDM_C", "TxPos",  "TxPos"
	//#pragma tag FINGER_INFO_TA "LOG_UP_FINGER_INFO_TA_QXDM_C", "CohIntLenght",  "CohIntLenght"
	//#pragma tag FINGER_INFO_TA "LOG_UP_FINGER_INFO_TA_QXDM_C", "NonCohIntLenght",  "NonCohIntLenght"
	//#pragma tag FINGER_INFO_TA "LOG_UP_FINGER_INFO_TA_QXDM_C", "NumPath",  "NumPath"
	//#pragma tag FINGER_INFO_TA "LOG_UP_FINGER_INFO_TA_QXDM_C", "PathArray", "Path_$sortIndex$_Info", "SharedUtilPath"
	//#pragma tag FINGER_INFO_TA "LOG_UP_FINGER_INFO_TA_QXDM_C", "Num_Fing",  "Num_Fing"
	//#pragma arraysort FINGER_INFO_TA "LOG_UP_FINGER_INFO_TA_QXDM_C", "FingersArray", "Finger_$sortIndex$_Info", "SharedUtilFinger"
	[System.Serializable]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)16387)]
	[ParentMessageAttribute(16387, typeof(QualcommWcdmaLogrecordMessage))]
	[System.ComponentModel.DisplayName("Finger Information for TA, dual UE")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class QualcommFingerInfoTA : QualcommWcdmaLogrecordMessage
	{

		private ReadOnlyCollection<IeFingerInfoTA_Path> m_pathArray = null;
		private ReadOnlyCollection<IeFingerInfoTA_Finger> m_fingersArray = null;
		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommFingerInfoTA));



		}

		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommFingerInfoTA(identity, data);
		}

		protected QualcommFingerInfoTA(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// TxPos Specifies the tx timing reference point.
		/// It is reported in number of msb counts. 3 LSB's are 0
		/// </summary>
		public uint TxPos
		{
			get
			{
				return this.m_txPos;
			}
		  internal set
			{
				this.m_txPos = value;
			}
		}

		/// <summary>
		/// CohIntLenght Specifies the coherent integration length
		/// </summary>
		public ushort CohIntLenght
		{
			get
			{
				return this.m_cohIntLenght;
			}
		  internal set
			{
				this.m_cohIntLenght = value;
			}
		}

		/// <summary>
		/// NonCohIntLenght Specifies the non-coherent integration length
		/// </summary>
		public byte NonCohIntLenght
		{
			get
			{
				return this.m_nonCohIntLenght;
			}
		  internal set
			{
				this.m_nonCohIntLenght = value;
			}
		}

		/// <summary>
		/// NumPath Specifies the number of pathes being reported in this log packet
		/// </summary>
		public byte NumPath
		{
			get
			{
				return this.m_numPath;
			}
		  internal set
			{
				this.m_numPath = value;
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


		/// <summary>
		/// Num_Fing Number of fingers in the pre-calculated array
		/// </summary>
		public byte Num_Fing
		{
			get
			{
				return this.m_numFing;
			}
			internal set
			{
				this.m_numFing = value;
			}
		}


		public ReadOnlyCollection<IeFingerInfoTA_Finger> FingersArray
		{
			get
			{
				if (m_fingersArray == null)
				{
				  m_fingersArray = new ReadOnlyCollection<IeFingerInfoTA_Finger>(new List<IeFingerInfoTA_Finger>());
				}
				return m_fingersArray;
			}
			internal set
			{
				m_fingersArray = value;
			}
		}
		private uint m_txPos;
		private ushort m_cohIntLenght;
		private byte m_nonCohIntLenght;
		private byte m_numPath;
		private byte m_numFing;
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Start of manual implementation

			//#pragma encoding UINT8_MSB FINGER_INFO_TA "LOG_UP_FINGER_INFO_TA_QXDM_C", "NonCohIntLenght",  "NonCohIntLenght"
			//#pragma encoding UINT8_MSB FINGER_INFO_TA "LOG_UP_FINGER_INFO_TA_QXDM_C", "NumPath",  "NumPath"
			//#pragma encoding MESSAGE_ARRAY "LOG_UP_FINGER_INFO_TA_QXDM_C", "PathArray", "Path_$sortIndex$_Info"
			//#pragma encoding UINT8_MSB FINGER_INFO_TA "LOG_UP_FINGER_INFO_TA_QXDM_C", "Num_Fing",  "Num_Fing"
			//#pragma encoding MESSAGE_ARRAY "LOG_UP_FINGER_INFO_TA_QXDM_C", "FingersArray", "Finger_$sortIndex$_Info"
			base.DecodeMessage(frame, cursor, context);
			TxPos = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			CohIntLenght = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NonCohIntLenght = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NumPath = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			if ((this.NumPath < 1) || (this.NumPath > 32))
			{
				 context.AddRangeFaultWarning("Number of Paths", this.NumPath, "from 1 to 32", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}


			int capacity = this.NumPath;
			if (capacity > 32)
			  capacity = 32;
			List<IeFingerInfoTA_Path> pathArray = new List<IeFingerInfoTA_Path>(capacity);


			for (int Paths = 0; ((Paths < 32) && (Paths < this.NumPath)) && (cursor.BitsLeft > 119); Paths++)
			{




				IeFingerInfoTA_Path Path_Info = new IeFingerInfoTA_Path();
			  Path_Info.Decode(frame, cursor, context, NonCohIntLenght, CohIntLenght);
				pathArray.Add(Path_Info);
			}
			PathArray = new ReadOnlyCollection<IeFingerInfoTA_Path>(pathArray);
			Num_Fing = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			if (Num_Fing > 8)
			{
			  context.AddRangeFaultWarning("Number of Fingers", this.Num_Fing, "from 0 to 8", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}


			int capacity_0 = Num_Fing;
			if (capacity_0 > 8)
			  capacity_0 = 8;

			List<IeFingerInfoTA_Finger> fingersArray = new List<IeFingerInfoTA_Finger>(capacity_0);
			int Fingers = 0;
			for (; (Fingers < 8) && (Fingers < Num_Fing) && (cursor.BitsLeft > 159); Fingers++)
			{

				IeFingerInfoTA_Finger Finger_Info = new IeFingerInfoTA_Finger();
			  Finger_Info.Decode(frame, cursor, context);
				fingersArray.Add(Finger_Info);
			}
			FingersArray = new ReadOnlyCollection<IeFingerInfoTA_Finger>(fingersArray);
			// End of manual implementation
		}
	}
}

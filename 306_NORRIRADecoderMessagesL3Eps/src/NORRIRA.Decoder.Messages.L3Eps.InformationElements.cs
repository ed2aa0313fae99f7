using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Xml.XPath;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.SharedUtility;
#pragma warning disable 1591, 1570

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeSecurityAlgorithmConfig
	{
		private byte m_extensionMarker0;

		private byte? m_OptionalcipheringAlgorithm;

		private IeAsn1PerSemiConstrainedWholeNumber m_OptionalcipheringAlgorithmExtension;

		private byte m_extensionMarker1;

		private byte? m_OptionalintegrityProtAlgorithm;

		private IeAsn1PerSemiConstrainedWholeNumber m_OptionalintegrityProtAlgorithmExtension;

		public byte extensionMarker0
		{
			get
			{
				return m_extensionMarker0;
			}
			internal set
			{
				m_extensionMarker0 = value;
			}
		}

		public byte? OptionalcipheringAlgorithm
		{
			get
			{
				return m_OptionalcipheringAlgorithm;
			}
			internal set
			{
				m_OptionalcipheringAlgorithm = value;
			}
		}

		public IeAsn1PerSemiConstrainedWholeNumber OptionalcipheringAlgorithmExtension
		{
			get
			{
				return m_OptionalcipheringAlgorithmExtension;
			}
			internal set
			{
				m_OptionalcipheringAlgorithmExtension = value;
			}
		}

		public byte extensionMarker1
		{
			get
			{
				return m_extensionMarker1;
			}
			internal set
			{
				m_extensionMarker1 = value;
			}
		}

		public byte? OptionalintegrityProtAlgorithm
		{
			get
			{
				return m_OptionalintegrityProtAlgorithm;
			}
			internal set
			{
				m_OptionalintegrityProtAlgorithm = value;
			}
		}

		public IeAsn1PerSemiConstrainedWholeNumber OptionalintegrityProtAlgorithmExtension
		{
			get
			{
				return m_OptionalintegrityProtAlgorithmExtension;
			}
			internal set
			{
				m_OptionalintegrityProtAlgorithmExtension = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			extensionMarker0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (extensionMarker0 != 0)
			{
				IeAsn1PerSemiConstrainedWholeNumber ieAsn1PerSemiConstrainedWholeNumber = new IeAsn1PerSemiConstrainedWholeNumber();
				ieAsn1PerSemiConstrainedWholeNumber.Decode(frame, cursor, context);
				OptionalcipheringAlgorithmExtension = ieAsn1PerSemiConstrainedWholeNumber;
			}
			else
			{
				OptionalcipheringAlgorithm = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
			extensionMarker1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (extensionMarker1 != 0)
			{
				IeAsn1PerSemiConstrainedWholeNumber ieAsn1PerSemiConstrainedWholeNumber2 = new IeAsn1PerSemiConstrainedWholeNumber();
				ieAsn1PerSemiConstrainedWholeNumber2.Decode(frame, cursor, context);
				OptionalintegrityProtAlgorithmExtension = ieAsn1PerSemiConstrainedWholeNumber2;
			}
			else
			{
				OptionalintegrityProtAlgorithm = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
		}

		public IeSecurityAlgorithmConfig()
		{
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeAffectedCarrierFreq_r11
	{
		private IeMeasObjectId m_carrierFreq_r11;

		private byte m_interferenceDirection_r11;

		public IeMeasObjectId carrierFreq_r11
		{
			get
			{
				return m_carrierFreq_r11;
			}
			internal set
			{
				m_carrierFreq_r11 = value;
			}
		}

		public byte interferenceDirection_r11
		{
			get
			{
				return m_interferenceDirection_r11;
			}
			internal set
			{
				m_interferenceDirection_r11 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeMeasObjectId ieMeasObjectId = new IeMeasObjectId();
			ieMeasObjectId.Decode(frame, cursor, context);
			carrierFreq_r11 = ieMeasObjectId;
			interferenceDirection_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
		}

		public IeAffectedCarrierFreq_r11()
		{
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IePagingUE_Identity
	{
		private byte m_choiceEllipsis;

		private TagNormalScope m_OptionalNormalScope;

		private TagExtendedScope m_OptionalExtendedScope;

		public byte choiceEllipsis
		{
			get
			{
				return m_choiceEllipsis;
			}
			internal set
			{
				m_choiceEllipsis = value;
			}
		}

		public TagNormalScope OptionalNormalScope
		{
			get
			{
				return m_OptionalNormalScope;
			}
			internal set
			{
				m_OptionalNormalScope = value;
			}
		}

		public TagExtendedScope OptionalExtendedScope
		{
			get
			{
				return m_OptionalExtendedScope;
			}
			internal set
			{
				m_OptionalExtendedScope = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			choiceEllipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (choiceEllipsis != 0)
			{
				TagExtendedScope ieExtendedScope = new TagExtendedScope();
				ieExtendedScope.Decode(frame, cursor, context);
				OptionalExtendedScope = ieExtendedScope;
			}
			else
			{
				TagNormalScope tagNormalScope = new TagNormalScope();
				tagNormalScope.Decode(frame, cursor, context);
				OptionalNormalScope = tagNormalScope;
			}
		}

		public IePagingUE_Identity()
		{
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNormalScope
		{
			private byte m_choice_2;

			private IeS_TMSI m_Optionals_TMSI;

			private IeIMSI m_Optionalimsi;

			public byte _choice_2
			{
				get
				{
					return m_choice_2;
				}
				internal set
				{
					m_choice_2 = value;
				}
			}

			public IeS_TMSI Optionals_TMSI
			{
				get
				{
					return m_Optionals_TMSI;
				}
				internal set
				{
					m_Optionals_TMSI = value;
				}
			}

			public IeIMSI Optionalimsi
			{
				get
				{
					return m_Optionalimsi;
				}
				internal set
				{
					m_Optionalimsi = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch (_choice_2)
				{
				case 0:
					IeS_TMSI ieS_TMSI = new IeS_TMSI();
					ieS_TMSI.Decode(frame, cursor, context);
					Optionals_TMSI = ieS_TMSI;
					return;
				case 1:
					IeIMSI ieIMSI = new IeIMSI();
					ieIMSI.Decode(frame, cursor, context);
					Optionalimsi = ieIMSI;
					return;
				}
			}

			public TagNormalScope()
			{
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtendedScope
		{
			private byte m_choice_3;

			private IeAsn1PerSemiConstrainedWholeNumber m_NumberOfExtendedBytes;

			public byte _choice_3
			{
				get
				{
					return m_choice_3;
				}
				internal set
				{
					m_choice_3 = value;
				}
			}

			public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes
			{
				get
				{
					return m_NumberOfExtendedBytes;
				}
				internal set
				{
					m_NumberOfExtendedBytes = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				_choice_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
				IeAsn1PerSemiConstrainedWholeNumber ieAsn1PerSemiConstrainedWholeNumber = new IeAsn1PerSemiConstrainedWholeNumber();
				ieAsn1PerSemiConstrainedWholeNumber.Decode(frame, cursor, context);
				NumberOfExtendedBytes = ieAsn1PerSemiConstrainedWholeNumber;
				cursor.PushBitLimit(8 * NumberOfExtendedBytes.value);
				try
				{
				}
				finally
				{
					cursor.PopBitLimit();
				}
			}

			public TagExtendedScope()
			{
			}
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeCarrierFreqListUTRA_TDD_r10
	{
		private ReadOnlyCollection<IeARFCN_ValueUTRA> m__sequence_1;

		private byte m__sequence_1_size;

		public byte _sequence_1_size
		{
			get
			{
				return m__sequence_1_size;
			}
			internal set
			{
				m__sequence_1_size = value;
			}
		}

		public ReadOnlyCollection<IeARFCN_ValueUTRA> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<IeARFCN_ValueUTRA>(new List<IeARFCN_ValueUTRA>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
			int capacity;
			if (_sequence_1_size > 6)
			{
				capacity = 6;
			}
			else
			{
				capacity = _sequence_1_size;
			}
			List<IeARFCN_ValueUTRA> list = new List<IeARFCN_ValueUTRA>(capacity);
			for (int num = 0; num < 6 && num < _sequence_1_size; num++)
			{
				IeARFCN_ValueUTRA item = new IeARFCN_ValueUTRA();
				item.Decode(frame, cursor, context);
				list.Add(item);
			}
			_sequence_1 = new ReadOnlyCollection<IeARFCN_ValueUTRA>(list);
		}

		public IeCarrierFreqListUTRA_TDD_r10()
		{
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeHandoverFromEUTRAPreparationRequest_v920_IEs
	{
		private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;

		private byte? m_OptionalconcurrPrepCDMA2000_HRPD_r9;

		private IeHandoverFromEUTRAPreparationRequest_v1020_IEs m_OptionalnonCriticalExtension;

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return m_BitmapOfOptionalFlags;
			}
			internal set
			{
				m_BitmapOfOptionalFlags = value;
			}
		}

		public byte? OptionalconcurrPrepCDMA2000_HRPD_r9
		{
			get
			{
				return m_OptionalconcurrPrepCDMA2000_HRPD_r9;
			}
			internal set
			{
				m_OptionalconcurrPrepCDMA2000_HRPD_r9 = value;
			}
		}

		public IeHandoverFromEUTRAPreparationRequest_v1020_IEs OptionalnonCriticalExtension
		{
			get
			{
				return m_OptionalnonCriticalExtension;
			}
			internal set
			{
				m_OptionalnonCriticalExtension = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				OptionalconcurrPrepCDMA2000_HRPD_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeHandoverFromEUTRAPreparationRequest_v1020_IEs ieHandoverFromEUTRAPreparationRequest_v1020_IEs = new IeHandoverFromEUTRAPreparationRequest_v1020_IEs();
				ieHandoverFromEUTRAPreparationRequest_v1020_IEs.Decode(frame, cursor, context);
				OptionalnonCriticalExtension = ieHandoverFromEUTRAPreparationRequest_v1020_IEs;
			}
		}

		public IeHandoverFromEUTRAPreparationRequest_v920_IEs()
		{
		}
	}
}

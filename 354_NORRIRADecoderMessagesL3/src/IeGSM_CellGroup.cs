using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGSM_CellGroup
	{
		// type : BCCH-ARFCN      size: 10     bits in buffer: 0
		public IeBCCH_ARFCN startingARFCN { get; internal set; }

		// type : BIT STRING      size: 1      bits in buffer: 10
		public byte bandIndicator { get; internal set; }

		// IeGSM_CellGroup : _choice_2
		public byte _choice_2 { get; internal set; }

		// IeGSM_CellGroup : explicitListOfARFCNs
		public TagexplicitListOfARFCNs OptionalexplicitListOfARFCNs { get; internal set; }

		// IeGSM_CellGroup : equallySpacedARFCNs
		public TagequallySpacedARFCNs OptionalequallySpacedARFCNs { get; internal set; }

		// IeGSM_CellGroup : variableBitMapOfARFCNs
		public TagvariableBitMapOfARFCNs OptionalvariableBitMapOfARFCNs { get; internal set; }

		// IeGSM_CellGroup : continuousRangeOfARFCNs
		public IeBCCH_ARFCN OptionalcontinuousRangeOfARFCNsendingARFCN { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var startingARFCN_ = new IeBCCH_ARFCN();
			startingARFCN_.Decode(frame, cursor, context);

			startingARFCN = startingARFCN_;

			// type : BIT STRING      size : 1      byteOffset : 1      bitOffset : 2
			bandIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			// type : CHOICE
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			switch (_choice_2)
			{
				// IeGSM_CellGroup : _choice_2 : explicitListOfARFCNs
				case 0:
				{
					var OptionalexplicitListOfARFCNs_ = new TagexplicitListOfARFCNs();
					OptionalexplicitListOfARFCNs_.Decode(frame, cursor, context);

					OptionalexplicitListOfARFCNs = OptionalexplicitListOfARFCNs_;
					break;
				}

				// IeGSM_CellGroup : _choice_2 : equallySpacedARFCNs
				case 1:
				{
					var OptionalequallySpacedARFCNs_ = new TagequallySpacedARFCNs();
					OptionalequallySpacedARFCNs_.Decode(frame, cursor, context);

					OptionalequallySpacedARFCNs = OptionalequallySpacedARFCNs_;
					break;
				}

				// IeGSM_CellGroup : _choice_2 : variableBitMapOfARFCNs
				case 2:
				{
					var OptionalvariableBitMapOfARFCNs_ = new TagvariableBitMapOfARFCNs();
					OptionalvariableBitMapOfARFCNs_.Decode(frame, cursor, context);

					OptionalvariableBitMapOfARFCNs = OptionalvariableBitMapOfARFCNs_;
					break;
				}

				// IeGSM_CellGroup : _choice_2 : continuousRangeOfARFCNs
				case 3:
				{
					var OptionalcontinuousRangeOfARFCNsendingARFCN_ = new IeBCCH_ARFCN();
					OptionalcontinuousRangeOfARFCNsendingARFCN_.Decode(frame, cursor, context);

					OptionalcontinuousRangeOfARFCNsendingARFCN = OptionalcontinuousRangeOfARFCNsendingARFCN_;
					break;
				}

			}
		}
		// TLV types
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagexplicitListOfARFCNs
		{
			// type : SEQUENCE OF      min size : 1      max size : 32      has extension marker : False
//0..31
			public byte _sequence_1_size { get; internal set; }

			ReadOnlyCollection<IeBCCH_ARFCN> m__sequence_1;
			public ReadOnlyCollection<IeBCCH_ARFCN> _sequence_1
			{
				get
				{
					if (m__sequence_1 == null)
						m__sequence_1 = new ReadOnlyCollection<IeBCCH_ARFCN>(new List<IeBCCH_ARFCN>());

					return m__sequence_1;
				}
				internal set
				{
					m__sequence_1 = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// type : count field for SEQUENCE OF      size : 5      byteOffset : 0      bitOffset : 3
				_sequence_1_size = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);	// 1...32 Valid Range

				// type : SEQUENCE OF      min size : 1      max size : 32      has extension marker : False
				var listOf__sequence_1_10 = new List<IeBCCH_ARFCN>(_sequence_1_size> 32 ? 32 : _sequence_1_size);
				for (var i = 0; i < 32 && i < _sequence_1_size; i++)
				{
					var _sequence_1_10_ = new IeBCCH_ARFCN();
					_sequence_1_10_.Decode(frame, cursor, context);

					listOf__sequence_1_10.Add(_sequence_1_10_);
				}
				_sequence_1 = new ReadOnlyCollection<IeBCCH_ARFCN>(listOf__sequence_1_10);
			}
		}
		// TLV types
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagequallySpacedARFCNs
		{
			// type : INTEGER      min : 1      max : 8      has extension marker : False
//1.. 8
			public byte arfcn_Spacing { get; internal set; }

			// type : INTEGER      min : 0      max : 31     has extension marker : False
//0..31
			public byte numberOfFollowingARFCNs { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// type : INTEGER      size : 3      byteOffset : 0      bitOffset : 4
				arfcn_Spacing = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);	// 1...8 Valid Range

				// type : INTEGER      size : 5      byteOffset : 0      bitOffset : 7
				numberOfFollowingARFCNs = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);	// 0...31 Valid Range
			}
		}
		// TLV types
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagvariableBitMapOfARFCNs
		{
			// type : INTEGER      min : 1      max : 16     has extension marker : False
//1..16
			public byte _OctetStringSize_variableBitMapOfARFCNs { get; internal set; }

			ReadOnlyCollection<byte> m__OctetStringArray_variableBitMapOfARFCNs;
			public ReadOnlyCollection<byte> _OctetStringArray_variableBitMapOfARFCNs
			{
				get
				{
					if (m__OctetStringArray_variableBitMapOfARFCNs == null)
						m__OctetStringArray_variableBitMapOfARFCNs = new ReadOnlyCollection<byte>(new List<byte>());

					return m__OctetStringArray_variableBitMapOfARFCNs;
				}
				internal set
				{
					m__OctetStringArray_variableBitMapOfARFCNs = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// type : INTEGER      size : 4      byteOffset : 0      bitOffset : 6
				_OctetStringSize_variableBitMapOfARFCNs = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);	// 1..16 Valid Range

				// type : OCTET STRING      min size : 1      max size : 16     has extension marker : False
				var listOf_OctetStringArray_variableBitMapOfARFCNs_10 = new List<byte>(_OctetStringSize_variableBitMapOfARFCNs > 16 ? 16 : _OctetStringSize_variableBitMapOfARFCNs);
				for (var i = 0; i < 16 && i < _OctetStringSize_variableBitMapOfARFCNs; i++)
				{
					listOf_OctetStringArray_variableBitMapOfARFCNs_10.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				}
				_OctetStringArray_variableBitMapOfARFCNs = new ReadOnlyCollection<byte>(listOf_OctetStringArray_variableBitMapOfARFCNs_10);
			}
		}
	}
}

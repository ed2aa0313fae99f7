using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	// InformationElement
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IePUSCH_SysInfoList_SFN_LCR_r4
	{
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class _sequence_1Element 
		{
			// OccurrenceDescriptorBits: 0
			// IsOptionalContainer: True
			// Asn1OptionalBitmap: 1..1
			public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
			public IePUSCH_SysInfo_LCR_r4 pusch_SysInfo { get; internal set; } // Mandatory
			public IeSFN_TimeInfo Optionalsfn_TimeInfo { get; internal set; } // Optional
			public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				var Asn1Octect1OptionalBitmap = new IeAsn1OptionalBitmap();
				Asn1Octect1OptionalBitmap.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlags = Asn1Octect1OptionalBitmap;
				IePUSCH_SysInfo_LCR_r4 pusch_SysInfoTemp = new IePUSCH_SysInfo_LCR_r4();
				pusch_SysInfoTemp.Decode(frame, cursor, context);
				pusch_SysInfo = pusch_SysInfoTemp;
				if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
				{
					IeSFN_TimeInfo Optionalsfn_TimeInfoTemp = new IeSFN_TimeInfo();
					Optionalsfn_TimeInfoTemp.Decode(frame, cursor, context);
					Optionalsfn_TimeInfo = Optionalsfn_TimeInfoTemp;
				}
			}
		}
		
		private ReadOnlyCollection<IePUSCH_SysInfoList_SFN_LCR_r4._sequence_1Element> m__sequence_1; // OF 1..8
		// OccurrenceDescriptorBits: 3
		public byte _sequence_1_size {  get; internal set; }
		public ReadOnlyCollection<IePUSCH_SysInfoList_SFN_LCR_r4._sequence_1Element> _sequence_1 { get {if (m__sequence_1 == null){m__sequence_1 = new ReadOnlyCollection<IePUSCH_SysInfoList_SFN_LCR_r4._sequence_1Element>(new List<IePUSCH_SysInfoList_SFN_LCR_r4._sequence_1Element>());} return m__sequence_1;} internal set { m__sequence_1 = value; } }// Repeated _sequence_1Element
		public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			_sequence_1_size  = (byte)(1 + (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
			var _sequence_1ElementList = new List<IePUSCH_SysInfoList_SFN_LCR_r4._sequence_1Element>((_sequence_1_size > 8)?8:_sequence_1_size);
			for(int i = 0; i < 8 && i < _sequence_1_size; i++)
			{
				IePUSCH_SysInfoList_SFN_LCR_r4._sequence_1Element ie = new IePUSCH_SysInfoList_SFN_LCR_r4._sequence_1Element();
				ie.Decode(frame, cursor, context);
				_sequence_1ElementList.Add(ie);
			}
			_sequence_1 = new ReadOnlyCollection<IePUSCH_SysInfoList_SFN_LCR_r4._sequence_1Element>(_sequence_1ElementList);
		}
	}
}

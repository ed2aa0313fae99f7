/*
 * Decodes a length-prefixed list of up to four tagged elements. IeReportingPLMN.Decode reads one
 * length byte, bounds the cursor to that many bytes and decodes AreaListElement items until four
 * are read or fewer than 8 bits remain. Each element reads an 8-bit header of Context (2 bits),
 * Primitiv (1 bit) and Number (5 bits). Number then picks IePLMNId, IeRANTechnology,
 * IeRanPeriodicLocationSupport or the TagINVALID fallback. All payloads share one cursor, so each
 * must consume its bytes before the next element's header is read.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	public class IeReportingPLMN {
		public byte Length { get; internal set; }
		public System.Collections.ObjectModel.ReadOnlyCollection<IeReportingPLMN.AreaListElement> AreaList { 
			get { if(m_areaList == null) { m_areaList = new System.Collections.ObjectModel.ReadOnlyCollection<IeReportingPLMN.AreaListElement>(new List<IeReportingPLMN.AreaListElement>()); } return m_areaList; }
			internal set { m_areaList = value; } 
		}
		private System.Collections.ObjectModel.ReadOnlyCollection<IeReportingPLMN.AreaListElement> m_areaList;
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(Length*8);
			try {
				
				List<AreaListElement> lAreaList = new System.Collections.Generic.List<IeReportingPLMN.AreaListElement>(4);
				// Each pass needs at least 8 bits for the element header; Length 0 yields an empty
				// AreaList, which the getter also returns if Decode never ran.
				for(int i = 0; i < 4 && cursor.BitsLeft > 7; i++) {
					var item = new AreaListElement();
					item.Decode(frame, cursor, context);
					lAreaList.Add(item);
				}
				AreaList = new ReadOnlyCollection<IeReportingPLMN.AreaListElement>(lAreaList);
				
			} finally {
				cursor.PopBitLimit();
			}
		}
		
		[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
		public class AreaListElement {
			public byte Context { get; internal set; }
			public byte Primitiv { get; internal set; }
			public byte Number { get; internal set; }
			/// <summary>
			/// Each element sets at most one of these four properties, the one matching Number; the
			/// others stay null.
			/// </summary>
			public IePLMNId OptionalplmnId { get; internal set; }
			public IeRANTechnology Optionalplmn { get; internal set; }
			public IeRanPeriodicLocationSupport OptionalranPeriodicLocationSupport { get; internal set; }
			public NORRIRA.Decoder.Messages.L3.IeReportingPLMN.AreaListElement.TagINVALID OptionalINVALID { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				Context = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				Primitiv = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				Number = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				// Values 0, 1 and 2 select known payloads; values 3 to 31 fall to TagINVALID,
				// whose own length byte lets it consume an unknown payload as raw bytes.
				switch(this.Number) {
					case 0: {
						var value = new IePLMNId();
						value.Decode(frame, cursor, context);
						OptionalplmnId = value;
						break;
					}
					case 1: {
						var value = new IeRANTechnology();
						value.Decode(frame, cursor, context);
						Optionalplmn = value;
						break;
					}
					case 2: {
						var value = new IeRanPeriodicLocationSupport();
						value.Decode(frame, cursor, context);
						OptionalranPeriodicLocationSupport = value;
						break;
					}
					default: {
						var value = new NORRIRA.Decoder.Messages.L3.IeReportingPLMN.AreaListElement.TagINVALID();
						value.Decode(frame, cursor, context);
						OptionalINVALID = value;
						break;
					}
				}
			}
			
			[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
			public class TagINVALID {
				public byte Len { get; internal set; }
				public NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit OptionalparameterData { get; internal set; }
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
					Len = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					// Len bounds the raw payload: Len 2 gives 16 bits and a 2-byte hex string,
					// while Len 0 leaves OptionalparameterData null.
					cursor.PushBitLimit(Len*8);
					try {
						if(cursor.BitsLeft > 0) {
							var value = new IeHexString_8bit();
							value.Decode(frame, cursor, context, (byte)((cursor.BitsLeft)/8));
							OptionalparameterData = value;
						}
						
					} finally {
						cursor.PopBitLimit();
					}
				}
			}
		}
	}
}

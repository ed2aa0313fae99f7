/*
 * Decodes a length-prefixed list of up to eleven elements whose case-0 payload is itself a
 * complete IeArea, so the list carries two levels of length-bounded areas. IeAreaList.Decode reads
 * a one-byte length, limits the cursor to it and decodes AreaListElement items while there is room
 * for an 8-bit header. Each element uses its 5-bit Number to choose between IeArea and the
 * TagINVALID fallback, which keeps an unknown payload as raw bytes. Limits are pushed and popped
 * in strict pairs, with each pop in a finally block.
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
	public class IeAreaList {
		public byte Length { get; internal set; }
		public System.Collections.ObjectModel.ReadOnlyCollection<IeAreaList.AreaListElement> AreaList { 
			get { if(m_areaList == null) { m_areaList = new System.Collections.ObjectModel.ReadOnlyCollection<IeAreaList.AreaListElement>(new List<IeAreaList.AreaListElement>()); } return m_areaList; }
			internal set { m_areaList = value; } 
		}
		private System.Collections.ObjectModel.ReadOnlyCollection<IeAreaList.AreaListElement> m_areaList;
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// Nested IeArea and TagINVALID decodes push their own limits inside this one, so none
			// of them can read past these Length bytes.
			cursor.PushBitLimit(Length*8);
			try {
				
				List<AreaListElement> lAreaList = new System.Collections.Generic.List<IeAreaList.AreaListElement>(11);
				// Ends at eleven elements or when fewer than 8 bits remain; any trailing 1 to 7
				// bits inside the limit are left unread.
				for(int i = 0; i < 11 && cursor.BitsLeft > 7; i++) {
					var item = new AreaListElement();
					item.Decode(frame, cursor, context);
					lAreaList.Add(item);
				}
				AreaList = new ReadOnlyCollection<IeAreaList.AreaListElement>(lAreaList);
				
			} finally {
				cursor.PopBitLimit();
			}
		}
		
		[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
		public class AreaListElement {
			public byte Context { get; internal set; }
			public byte Primitiv { get; internal set; }
			public byte Number { get; internal set; }
			public NORRIRA.Decoder.Messages.L3.IeArea Optionalarea { get; internal set; }
			public NORRIRA.Decoder.Messages.L3.IeAreaList.AreaListElement.TagINVALID OptionalINVALID { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				Context = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				Primitiv = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				Number = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				// Number values 0 to 31 reach this switch; only 0 has a dedicated type.
				switch(this.Number) {
					case 0: {
						var value = new NORRIRA.Decoder.Messages.L3.IeArea();
						value.Decode(frame, cursor, context);
						Optionalarea = value;
						break;
					}
					default: {
						var value = new NORRIRA.Decoder.Messages.L3.IeAreaList.AreaListElement.TagINVALID();
						value.Decode(frame, cursor, context);
						OptionalINVALID = value;
						break;
					}
				}
			}
			
			[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
			public class TagINVALID {
				public byte Len { get; internal set; }
				public IeHexString_8bit OptionalparameterData { get; internal set; }
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
					Len = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					cursor.PushBitLimit(Len*8);
					try {
						if(cursor.BitsLeft > 0) {
							var value = new IeHexString_8bit();
							// The byte count is BitsLeft/8 cast to byte; because Len is a single
							// byte, the limit is at most 2040 bits and the count at most 255.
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

/*
 * Decodes a length-prefixed list of up to three elements from a bit cursor. IeArea.Decode reads a
 * one-byte length and confines the cursor to that many bytes. Each AreaListElement then decodes
 * itself until three are read or less than a byte remains. Each element reads an 8-bit header, and
 * its 5-bit Number hands the cursor to IeAreaType (Number 0) or to TagINVALID, which reads its own
 * length byte and keeps those bytes as a hex string. Every pushed bit limit is popped in a finally
 * block, so nested limits unwind in order even when a decode throws.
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
	public class IeArea {
		public byte Length { get; internal set; }
		public System.Collections.ObjectModel.ReadOnlyCollection<IeArea.AreaListElement> AreaList { 
			// When nothing was decoded, this lazily returns an empty read-only list, so callers
			// never get null.
			get { if(m_areaList == null) { m_areaList = new System.Collections.ObjectModel.ReadOnlyCollection<IeArea.AreaListElement>(new List<IeArea.AreaListElement>()); } return m_areaList; }
			internal set { m_areaList = value; } 
		}
		private System.Collections.ObjectModel.ReadOnlyCollection<IeArea.AreaListElement> m_areaList;
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// From here on, every read, including reads in nested elements, is bounded to Length
			// bytes; Length 0 gives a 0-bit limit and an empty list.
			cursor.PushBitLimit(Length*8);
			try {
				
				List<AreaListElement> lAreaList = new System.Collections.Generic.List<IeArea.AreaListElement>(3);
				// Stops after three elements or when fewer than 8 bits remain, because each
				// element starts with an 8-bit header (2 + 1 + 5 bits).
				for(int i = 0; i < 3 && cursor.BitsLeft > 7; i++) {
					var item = new AreaListElement();
					item.Decode(frame, cursor, context);
					lAreaList.Add(item);
				}
				AreaList = new ReadOnlyCollection<IeArea.AreaListElement>(lAreaList);
				
			} finally {
				cursor.PopBitLimit();
			}
		}
		
		[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
		public class AreaListElement {
			public byte Context { get; internal set; }
			public byte Primitiv { get; internal set; }
			public byte Number { get; internal set; }
			public NORRIRA.Decoder.Messages.L3.IeAreaType OptionalareaType { get; internal set; }
			public NORRIRA.Decoder.Messages.L3.IeArea.AreaListElement.TagINVALID OptionalINVALID { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				Context = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				Primitiv = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				Number = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				// Number is 5 bits wide, so it ranges from 0 to 31; only 0 has its own type, and
				// every other value takes the TagINVALID path.
				switch(this.Number) {
					case 0: {
						var value = new NORRIRA.Decoder.Messages.L3.IeAreaType();
						value.Decode(frame, cursor, context);
						OptionalareaType = value;
						break;
					}
					default: {
						var value = new NORRIRA.Decoder.Messages.L3.IeArea.AreaListElement.TagINVALID();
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
						// Len 0 leaves OptionalparameterData null; otherwise the whole limit is
						// read as bytes, so Len 3 gives 24 bits and a 3-byte hex string.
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

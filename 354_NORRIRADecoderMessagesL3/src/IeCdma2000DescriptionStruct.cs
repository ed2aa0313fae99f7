using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3 {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeCdma2000DescriptionStruct {
		public byte cdma2000_FrequencyBand { get; internal set; }
		
		public ushort cdma2000_Frequency { get; internal set; }
		
		public byte number_cdma2000_cells { get; internal set; }
		
		private ReadOnlyCollection<IeCdma2000DescriptionStruct.CellInfoElement> m_cellInfo;
		public ReadOnlyCollection<IeCdma2000DescriptionStruct.CellInfoElement> CellInfo {
			get {
				if (m_cellInfo == null) {
					m_cellInfo = new ReadOnlyCollection<IeCdma2000DescriptionStruct.CellInfoElement>(new List<IeCdma2000DescriptionStruct.CellInfoElement>());
				}
				return m_cellInfo;
			}
			internal set { m_cellInfo = value; }
		}
		
		#region Decode
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			cdma2000_FrequencyBand = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			cdma2000_Frequency = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
			number_cdma2000_cells = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			List<IeCdma2000DescriptionStruct.CellInfoElement> CellInfoTemp = new List<IeCdma2000DescriptionStruct.CellInfoElement>(32 < number_cdma2000_cells ? 32 : (int)number_cdma2000_cells);
			for (int CellInfoIndex = 0; CellInfoIndex < 32 && CellInfoIndex < number_cdma2000_cells; CellInfoIndex++) {
				IeCdma2000DescriptionStruct.CellInfoElement ElementCellInfo = new IeCdma2000DescriptionStruct.CellInfoElement();
				ElementCellInfo.Decode(frame, cursor, context);
				CellInfoTemp.Add(ElementCellInfo);
			}
			CellInfo = new ReadOnlyCollection<IeCdma2000DescriptionStruct.CellInfoElement>(CellInfoTemp);
		}
		
		#endregion
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class CellInfoElement {
			public ushort pilot_PN_offset { get; internal set; }
			
			public IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO OptionalADDITIONAL_INFO { get; internal set; }
			
			#region Decode
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				pilot_PN_offset = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
					IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO Optional = new IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO();
					Optional.Decode(frame, cursor, context);
					OptionalADDITIONAL_INFO = Optional;
				}
			}
			
			#endregion
			
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class TagADDITIONAL_INFO {
				public byte additionalInfoType { get; internal set; }
				
				public IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO.TagCOMMON_PILOT_1X OptionalCOMMON_PILOT_1X { get; internal set; }
				
				public IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO.TagAUX_PILOT_1X OptionalAUX_PILOT_1X { get; internal set; }
				
				public IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO.TagAUX_PILOT_TX_DIV_1X OptionalAUX_PILOT_TX_DIV_1X { get; internal set; }
				
				public IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO.TagCOMMON_PILOT_3X OptionalCOMMON_PILOT_3X { get; internal set; }
				
				public IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO.TagAUX_PILOT_3X OptionalAUX_PILOT_3X { get; internal set; }
				
				#region Decode
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
					additionalInfoType = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					switch (additionalInfoType) {
					case 0:
						IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO.TagCOMMON_PILOT_1X OptionalCOMMON_PILOT_1X = new IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO.TagCOMMON_PILOT_1X();
						OptionalCOMMON_PILOT_1X.Decode(frame, cursor, context);
						this.OptionalCOMMON_PILOT_1X = OptionalCOMMON_PILOT_1X;
						break;
					case 1:
						IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO.TagAUX_PILOT_1X OptionalAUX_PILOT_1X = new IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO.TagAUX_PILOT_1X();
						OptionalAUX_PILOT_1X.Decode(frame, cursor, context);
						this.OptionalAUX_PILOT_1X = OptionalAUX_PILOT_1X;
						break;
					case 2:
						IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO.TagAUX_PILOT_TX_DIV_1X OptionalAUX_PILOT_TX_DIV_1X = new IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO.TagAUX_PILOT_TX_DIV_1X();
						OptionalAUX_PILOT_TX_DIV_1X.Decode(frame, cursor, context);
						this.OptionalAUX_PILOT_TX_DIV_1X = OptionalAUX_PILOT_TX_DIV_1X;
						break;
					case 3:
						IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO.TagCOMMON_PILOT_3X OptionalCOMMON_PILOT_3X = new IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO.TagCOMMON_PILOT_3X();
						OptionalCOMMON_PILOT_3X.Decode(frame, cursor, context);
						this.OptionalCOMMON_PILOT_3X = OptionalCOMMON_PILOT_3X;
						break;
					case 6:
						IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO.TagAUX_PILOT_3X OptionalAUX_PILOT_3X = new IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO.TagAUX_PILOT_3X();
						OptionalAUX_PILOT_3X.Decode(frame, cursor, context);
						this.OptionalAUX_PILOT_3X = OptionalAUX_PILOT_3X;
						break;
					case 4:
					case 5:
						break;
					}
				}
				
				#endregion
				
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
				public class TagCOMMON_PILOT_1X {
					public byte TD_MODE { get; internal set; }
					
					public byte TD_POWER_LEVEL { get; internal set; }
					
					#region Decode
					
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
						TD_MODE = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
						TD_POWER_LEVEL = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					}
					
					#endregion
				}
				
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
				public class TagAUX_PILOT_1X {
					public byte QOF { get; internal set; }
					
					public byte WALSH_LEN_A { get; internal set; }
					
					public IeVariableBitField AUX_TD_POWER_LEVEL { get; internal set; }
					
					#region Decode
					
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
						QOF = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
						WALSH_LEN_A = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
						IeVariableBitField AUX_TD_POWER_LEVEL = new IeVariableBitField();
						AUX_TD_POWER_LEVEL.Decode(frame, cursor, context, (uint) (WALSH_LEN_A+6));
						this.AUX_TD_POWER_LEVEL = AUX_TD_POWER_LEVEL;
					}
					
					#endregion
				}
				
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
				public class TagAUX_PILOT_TX_DIV_1X {
					public byte QOF { get; internal set; }
					
					public byte WALSH_LEN_B { get; internal set; }
					
					public IeVariableBitField AUX_TD_WALSH { get; internal set; }
					
					public byte AUX_TD_POWER_LEVEL { get; internal set; }
					
					public byte TD_MODE { get; internal set; }
					
					#region Decode
					
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
						QOF = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
						WALSH_LEN_B = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
						IeVariableBitField AUX_TD_WALSH = new IeVariableBitField();
						AUX_TD_WALSH.Decode(frame, cursor, context, (uint) (WALSH_LEN_B+6));
						this.AUX_TD_WALSH = AUX_TD_WALSH;
						AUX_TD_POWER_LEVEL = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
						TD_MODE = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
					}
					
					#endregion
				}
				
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
				public class TagCOMMON_PILOT_3X {
					public byte SR3_PRIM_PILOT { get; internal set; }
					
					public byte SR3_PILOT_POWER1 { get; internal set; }
					
					public byte SR3_PILOT_POWER2 { get; internal set; }
					
					#region Decode
					
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
						SR3_PRIM_PILOT = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
						SR3_PILOT_POWER1 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
						SR3_PILOT_POWER2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					}
					
					#endregion
				}
				
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
				public class TagAUX_PILOT_3X {
					public byte SR3_PRIM_PILOT { get; internal set; }
					
					public byte SR3_PILOT_POWER1 { get; internal set; }
					
					public byte SR3_PILOT_POWER2 { get; internal set; }
					
					public byte QOF { get; internal set; }
					
					public byte WALSH_LEN_C { get; internal set; }
					
					public IeVariableBitField AUX_WALSH_LEN { get; internal set; }
					
					public IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO.TagAUX_PILOT_3X.TagQOF1 OptionalQOF1 { get; internal set; }
					
					public IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO.TagAUX_PILOT_3X.TagQOF2 OptionalQOF2 { get; internal set; }
					
					#region Decode
					
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
						SR3_PRIM_PILOT = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
						SR3_PILOT_POWER1 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
						SR3_PILOT_POWER2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
						QOF = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
						WALSH_LEN_C = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
						IeVariableBitField AUX_WALSH_LEN = new IeVariableBitField();
						AUX_WALSH_LEN.Decode(frame, cursor, context, (uint) (WALSH_LEN_C+6));
						this.AUX_WALSH_LEN = AUX_WALSH_LEN;
						if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
							IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO.TagAUX_PILOT_3X.TagQOF1 Optional = new IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO.TagAUX_PILOT_3X.TagQOF1();
							Optional.Decode(frame, cursor, context);
							OptionalQOF1 = Optional;
						}
						if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
							IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO.TagAUX_PILOT_3X.TagQOF2 Optional = new IeCdma2000DescriptionStruct.CellInfoElement.TagADDITIONAL_INFO.TagAUX_PILOT_3X.TagQOF2();
							Optional.Decode(frame, cursor, context);
							OptionalQOF2 = Optional;
						}
					}
					
					#endregion
					
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					[Serializable]
					public class TagQOF1 {
						public byte QOF1 { get; internal set; }
						
						public byte WALSH_LENGTH1 { get; internal set; }
						
						public IeVariableBitField AUX_PILOT_WALSH1 { get; internal set; }
						
						#region Decode
						
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
							QOF1 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
							WALSH_LENGTH1 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
							IeVariableBitField AUX_PILOT_WALSH1 = new IeVariableBitField();
							AUX_PILOT_WALSH1.Decode(frame, cursor, context, (uint) (WALSH_LENGTH1+6));
							this.AUX_PILOT_WALSH1 = AUX_PILOT_WALSH1;
						}
						
						#endregion
					}
					
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					[Serializable]
					public class TagQOF2 {
						public byte QOF2 { get; internal set; }
						
						public byte WALSH_LENGTH2 { get; internal set; }
						
						public IeVariableBitField AUX_PILOT_WALSH2 { get; internal set; }
						
						#region Decode
						
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
							QOF2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
							WALSH_LENGTH2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
							IeVariableBitField AUX_PILOT_WALSH2 = new IeVariableBitField();
							AUX_PILOT_WALSH2.Decode(frame, cursor, context, (uint) (WALSH_LENGTH2+6));
							this.AUX_PILOT_WALSH2 = AUX_PILOT_WALSH2;
						}
						
						#endregion
					}
				}
			}
		}
	}
}

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3Eps
{
[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")] 
	public class IeCSI_RS_Config_r10 {
	
		private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
		private Tagcsi_RS_r10 optionalcsi_RS_r10;
		private TagzeroTxPowerCSI_RS_r10 optionalzeroTxPowerCSI_RS_r10;
		
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
			get { return bitmapOfOptionalFlags; }
			internal set { bitmapOfOptionalFlags = value; }
		}
		public Tagcsi_RS_r10 Optionalcsi_RS_r10 {
			get { return optionalcsi_RS_r10; }
			internal set { optionalcsi_RS_r10 = value; }
		}
		public TagzeroTxPowerCSI_RS_r10 OptionalzeroTxPowerCSI_RS_r10 {
			get { return optionalzeroTxPowerCSI_RS_r10; }
			internal set { optionalzeroTxPowerCSI_RS_r10 = value; }
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
			bitmap.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = bitmap;
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				Tagcsi_RS_r10 csi_RS_r10 = new Tagcsi_RS_r10();
				csi_RS_r10.Decode(frame, cursor, context);
				Optionalcsi_RS_r10 = csi_RS_r10;
			}
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				TagzeroTxPowerCSI_RS_r10 zeroTxPowerCSI_RS_r10 = new TagzeroTxPowerCSI_RS_r10();
				zeroTxPowerCSI_RS_r10.Decode(frame, cursor, context);
				OptionalzeroTxPowerCSI_RS_r10 = zeroTxPowerCSI_RS_r10;
			}
		}

		#region Nested classes
		[Serializable()]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")] 
		public class Tagcsi_RS_r10 {
		
			private byte choice_2;
			private Tagrelease optionalrelease;
			private Tagsetup optionalsetup;
			
			public byte _choice_2 {
				get { return choice_2; }
				internal set { choice_2 = value; }
			}
			public Tagrelease Optionalrelease {
				get { return optionalrelease; }
				internal set { optionalrelease = value; }
			}
			public Tagsetup Optionalsetup {
				get { return optionalsetup; }
				internal set { optionalsetup = value; }
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				_choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch(_choice_2) {
				case 0:
					Tagrelease release = new Tagrelease();
					release.Decode(frame, cursor, context);
					Optionalrelease = release;
					break;
				case 1:
					Tagsetup setup = new Tagsetup();
					setup.Decode(frame, cursor, context);
					Optionalsetup = setup;
					break;
				}
			}

			#region Nested classes
			[Serializable()]
			[GeneratedCode("EMPSL","2.0 (C#.NET)")] 
			public class Tagrelease {
			
				
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				}
			}
			#endregion
			#region Nested classes
			[Serializable()]
			[GeneratedCode("EMPSL","2.0 (C#.NET)")] 
			public class Tagsetup {
			
				private byte m_antennaPortsCount_r10;
				private byte m_resourceConfig_r10;
				private byte m_subframeConfig_r10;
				private sbyte m_p_C_r10;
				
				public byte antennaPortsCount_r10 {
					get { return m_antennaPortsCount_r10; }
					internal set { m_antennaPortsCount_r10 = value; }
				}
				public byte resourceConfig_r10 {
					get { return m_resourceConfig_r10; }
					internal set { m_resourceConfig_r10 = value; }
				}
				public byte subframeConfig_r10 {
					get { return m_subframeConfig_r10; }
					internal set { m_subframeConfig_r10 = value; }
				}
				public sbyte p_C_r10 {
					get { return m_p_C_r10; }
					internal set { m_p_C_r10 = value; }
				}
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
					antennaPortsCount_r10 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
					resourceConfig_r10 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
					subframeConfig_r10 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					p_C_r10 = (sbyte) ((byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) - 8));
				}
			}
			#endregion
		}
		#endregion
		#region Nested classes
		[Serializable()]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")] 
		public class TagzeroTxPowerCSI_RS_r10 {
		
			private byte choice_4;
			private Tagrelease_1 optionalrelease_1;
			private Tagsetup_1 optionalsetup_1;
			
			public byte _choice_4 {
				get { return choice_4; }
				internal set { choice_4 = value; }
			}
			public Tagrelease_1 Optionalrelease_1 {
				get { return optionalrelease_1; }
				internal set { optionalrelease_1 = value; }
			}
			public Tagsetup_1 Optionalsetup_1 {
				get { return optionalsetup_1; }
				internal set { optionalsetup_1 = value; }
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				_choice_4 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch(_choice_4) {
				case 0:
					Tagrelease_1 release_1 = new Tagrelease_1();
					release_1.Decode(frame, cursor, context);
					Optionalrelease_1 = release_1;
					break;
				case 1:
					Tagsetup_1 setup_1 = new Tagsetup_1();
					setup_1.Decode(frame, cursor, context);
					Optionalsetup_1 = setup_1;
					break;
				}
			}

			#region Nested classes
			[Serializable()]
			[GeneratedCode("EMPSL","2.0 (C#.NET)")] 
			public class Tagrelease_1 {
			
				
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				}
			}
			#endregion
			#region Nested classes
			[Serializable()]
			[GeneratedCode("EMPSL","2.0 (C#.NET)")] 
			public class Tagsetup_1 {
			
				private ReadOnlyCollection<byte> __BitStringArray_zeroTxPowerResourceConfigList_r10;
				private byte m_zeroTxPowerSubframeConfig_r10;
				
				public ReadOnlyCollection<byte> _BitStringArray_zeroTxPowerResourceConfigList_r10 {
					get { 
						if (__BitStringArray_zeroTxPowerResourceConfigList_r10 == null) {
							__BitStringArray_zeroTxPowerResourceConfigList_r10 = new ReadOnlyCollection<byte>(new List<byte>());
						}
						return __BitStringArray_zeroTxPowerResourceConfigList_r10; 
					}
					internal set { __BitStringArray_zeroTxPowerResourceConfigList_r10 = value; }
				}
				public byte zeroTxPowerSubframeConfig_r10 {
					get { return m_zeroTxPowerSubframeConfig_r10; }
					internal set { m_zeroTxPowerSubframeConfig_r10 = value; }
				}
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
					List<byte> _BitStringArray_zeroTxPowerResourceConfigList_r10 = new List<byte>(16);
					for (int i=0; i<16; i++){
						_BitStringArray_zeroTxPowerResourceConfigList_r10.Add((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
					}
					this._BitStringArray_zeroTxPowerResourceConfigList_r10 = new ReadOnlyCollection<byte>(_BitStringArray_zeroTxPowerResourceConfigList_r10);
					zeroTxPowerSubframeConfig_r10 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				}
			}
			#endregion
		}
		#endregion
	}
}

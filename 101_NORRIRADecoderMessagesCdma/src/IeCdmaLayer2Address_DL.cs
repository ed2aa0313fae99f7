using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.Cdma 
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeCdmaLayer2Address_DL
	
	{		
		#region Fields

		private TagIMSI_S _OptionalIMSI_S;
		private TagESN _OptionalESN;
		private TagIMSI _OptionalIMSI;
		private TagTMSI _OptionalTMSI;
		private IeHexString_8bit _OptionalBC_ADDR;
		private TagMORE_DATA _OptionalMORE_DATA;

		#endregion

		#region Properties

		public TagIMSI_S OptionalIMSI_S
		{
			get { return _OptionalIMSI_S; }
			internal set	{ _OptionalIMSI_S = value; }
		}

		public TagESN OptionalESN
		{
			get { return _OptionalESN; }
			internal set	{ _OptionalESN = value; }
		}

		public TagIMSI OptionalIMSI
		{
			get { return _OptionalIMSI; }
			internal set	{ _OptionalIMSI = value; }
		}

		public TagTMSI OptionalTMSI
		{
			get { return _OptionalTMSI; }
			internal set	{ _OptionalTMSI = value; }
		}

		public IeHexString_8bit OptionalBC_ADDR
		{
			get { return _OptionalBC_ADDR; }
			internal set	{ _OptionalBC_ADDR = value; }
		}

		public TagMORE_DATA OptionalMORE_DATA
		{
			get { return _OptionalMORE_DATA; }
			internal set	{ _OptionalMORE_DATA = value; }
		}


		#endregion		
		#region Public Methods

		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context, System.Byte ADDR_TYPE, System.Byte ADDR_LEN)
		{

			switch(ADDR_TYPE)
			{
				case 0 :	//TagIMSI_S
					TagIMSI_S imsi_s = new TagIMSI_S(); 
					imsi_s.Decode(frame, cursor, context);
					OptionalIMSI_S = imsi_s;
					break;
				case 1 :	//TagESN
					TagESN esn = new TagESN(); 
					esn.Decode(frame, cursor, context);
					OptionalESN = esn;
					break;
				case 2 :	//TagIMSI
					TagIMSI imsi = new TagIMSI();
					imsi.Decode(frame, cursor, context);
					OptionalIMSI = imsi;
					break;
				case 3 :	//TagTMSI
					TagTMSI tmsi = new TagTMSI();
					tmsi.Decode(frame, cursor, context, ADDR_LEN);
					OptionalTMSI = tmsi;
					break;
				case 5 :	//IeHexString_8bit
					IeHexString_8bit bc_addr = new IeHexString_8bit();
					bc_addr.Decode(frame, cursor, context, (int)ADDR_LEN);
					OptionalBC_ADDR = bc_addr;
					break;
				default :
					break;
			}
			if (cursor.BitsLeft >= 8) //optional
			{
				OptionalMORE_DATA = new TagMORE_DATA();
				OptionalMORE_DATA.Decode(frame, cursor, context);
			}
		}
		#endregion
		#region Nested Types

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagIMSI_S
		{
			#region Fields

			private System.UInt64 _IMSI_S;
			private System.Byte _RESERVED;

			#endregion

			#region Properties

			public System.UInt64 IMSI_S
			{
				get { return _IMSI_S; }
				internal set	{ _IMSI_S = value; }
			}

			public System.Byte RESERVED
			{
				get { return _RESERVED; }
				internal set	{ _RESERVED = value; }
			}


			#endregion		
			#region Public Methods

			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{

			    IMSI_S = DataBitConverter.ToUInt64BigEndian((byte[])frame.Data, cursor, 34);
				RESERVED = (byte)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 6); ;
			}
			#endregion
		}		
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagESN
		{
			#region Fields

			private System.UInt32 _ESN;

			#endregion

			#region Properties

			public System.UInt32 ESN
			{
				get { return _ESN; }
				internal set	{ _ESN = value; }
			}


			#endregion		
			#region Public Methods

			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{

			    ESN = DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 32);
			}
			#endregion
		}		
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagIMSI
		{
			#region Fields

			private System.Byte _ImsiClass;
			private TagCLASS0 _OptionalCLASS0;
			private TagCLASS1 _OptionalCLASS1;
			private System.UInt64 _IMSI_S;

			#endregion

			#region Properties

			public System.Byte ImsiClass
			{
				get { return _ImsiClass; }
				internal set	{ _ImsiClass = value; }
			}

			public TagCLASS0 OptionalCLASS0
			{
				get { return _OptionalCLASS0; }
				internal set	{ _OptionalCLASS0 = value; }
			}

			public TagCLASS1 OptionalCLASS1
			{
				get { return _OptionalCLASS1; }
				internal set	{ _OptionalCLASS1 = value; }
			}

			public System.UInt64 IMSI_S
			{
				get { return _IMSI_S; }
				internal set	{ _IMSI_S = value; }
			}


			#endregion
			#region Public Methods

			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{

				ImsiClass = (byte)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 1);
				if(ImsiClass==0)
				{
					TagCLASS0 class0 = new TagCLASS0();
					class0.Decode(frame, cursor, context);
					OptionalCLASS0 = class0;
					IMSI_S = DataBitConverter.ToUInt64BigEndian((byte[])frame.Data, cursor, 34);;
				}
				else
				{
					TagCLASS1 class1 = new TagCLASS1();
					class1.Decode(frame, cursor, context);
					OptionalCLASS1 = class1;
					IMSI_S = DataBitConverter.ToUInt64BigEndian((byte[])frame.Data, cursor, 34);;
				}
			}
			#endregion
			#region Nested Types

			[Serializable]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagCLASS0
			{
				#region Fields

				private System.Byte _ImsiClassType;
				private TagCLASS0_TYPE0 _OptionalCLASS0_TYPE0;
				private TagCLASS0_TYPE1 _OptionalCLASS0_TYPE1;
				private TagCLASS0_TYPE2 _OptionalCLASS0_TYPE2;
				private TagCLASS0_TYPE3 _OptionalCLASS0_TYPE3;

				#endregion

				#region Properties

				public System.Byte ImsiClassType
				{
					get { return _ImsiClassType; }
					internal set	{ _ImsiClassType = value; }
				}

				public TagCLASS0_TYPE0 OptionalCLASS0_TYPE0
				{
					get { return _OptionalCLASS0_TYPE0; }
					internal set	{ _OptionalCLASS0_TYPE0 = value; }
				}

				public TagCLASS0_TYPE1 OptionalCLASS0_TYPE1
				{
					get { return _OptionalCLASS0_TYPE1; }
					internal set	{ _OptionalCLASS0_TYPE1 = value; }
				}

				public TagCLASS0_TYPE2 OptionalCLASS0_TYPE2
				{
					get { return _OptionalCLASS0_TYPE2; }
					internal set	{ _OptionalCLASS0_TYPE2 = value; }
				}

				public TagCLASS0_TYPE3 OptionalCLASS0_TYPE3
				{
					get { return _OptionalCLASS0_TYPE3; }
					internal set	{ _OptionalCLASS0_TYPE3 = value; }
				}


				#endregion
				#region Public Methods

				public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
				{

					ImsiClassType = (byte)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 2);
					switch (ImsiClassType)
					{
						case 0:
							TagCLASS0_TYPE0 class0_type0 = new TagCLASS0_TYPE0();
							class0_type0.Decode(frame, cursor, context);
							OptionalCLASS0_TYPE0 = class0_type0;
							break;
						case 1:
							TagCLASS0_TYPE1 class0_type1 = new TagCLASS0_TYPE1();
							class0_type1.Decode(frame, cursor, context);
							OptionalCLASS0_TYPE1 = class0_type1;
							break;
						case 2:
							TagCLASS0_TYPE2 class0_type2 = new TagCLASS0_TYPE2();
							class0_type2.Decode(frame, cursor, context);
							OptionalCLASS0_TYPE2 = class0_type2;
							break;
						case 3:
							TagCLASS0_TYPE3 class0_type3 = new TagCLASS0_TYPE3();
							class0_type3.Decode(frame, cursor, context);
							OptionalCLASS0_TYPE3 = class0_type3;
							break;
					}
				}
				#endregion
				#region Nested Types

				[Serializable]
				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				public class TagCLASS0_TYPE0
				{
					#region Fields

					private System.Byte _RESERVED;

					#endregion

					#region Properties

					public System.Byte RESERVED
					{
						get { return _RESERVED; }
						internal set	{ _RESERVED = value; }
					}


					#endregion		
					#region Public Methods

					public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
					{

						RESERVED = (byte)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 3);
					}
					#endregion
				}		
				[Serializable]
				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				public class TagCLASS0_TYPE1
				{
					#region Fields

					private System.Byte _RESERVED;
					private System.Byte _IMSI_11_12;

					#endregion

					#region Properties

					public System.Byte RESERVED
					{
						get { return _RESERVED; }
						internal set	{ _RESERVED = value; }
					}

					public System.Byte IMSI_11_12
					{
						get { return _IMSI_11_12; }
						internal set	{ _IMSI_11_12 = value; }
					}


					#endregion		
					#region Public Methods

					public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
					{

						RESERVED = (byte)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 4);
						IMSI_11_12 = (byte)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 7);
					}
					#endregion
				}		
				[Serializable]
				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				public class TagCLASS0_TYPE2
				{
					#region Fields

					private System.Byte _RESERVED;
					private System.UInt16 _GALSAREN;

					#endregion

					#region Properties

					public System.Byte RESERVED
					{
						get { return _RESERVED; }
						internal set	{ _RESERVED = value; }
					}

					public System.UInt16 GALSAREN
					{
						get { return _GALSAREN; }
						internal set	{ _GALSAREN = value; }
					}


					#endregion		
					#region Public Methods

					public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
					{

						RESERVED = (byte)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 1);
						GALSAREN = (ushort)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 10);
					}
					#endregion
				}		
				[Serializable]
				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				public class TagCLASS0_TYPE3
				{
					#region Fields

					private System.Byte _RESERVED;
					private System.UInt16 _GALSAREN;
					private System.Byte _IMSI_11_12;

					#endregion

					#region Properties

					public System.Byte RESERVED
					{
						get { return _RESERVED; }
						internal set	{ _RESERVED = value; }
					}

					public System.UInt16 GALSAREN
					{
						get { return _GALSAREN; }
						internal set	{ _GALSAREN = value; }
					}

					public System.Byte IMSI_11_12
					{
						get { return _IMSI_11_12; }
						internal set	{ _IMSI_11_12 = value; }
					}


					#endregion		
					#region Public Methods

					public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
					{
						RESERVED = (byte)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 2);
						GALSAREN = (ushort)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 10);
						IMSI_11_12 = (byte)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 7);
					}
					#endregion
				}
				#endregion
			}			
			[Serializable]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagCLASS1
			{
				#region Fields

				private System.Byte _ImsiClassType;
				private TagCLASS1_TYPE0 _OptionalCLASS1_TYPE0;
				private TagCLASS1_TYPE1 _OptionalCLASS1_TYPE1;

				#endregion

				#region Properties

				public System.Byte ImsiClassType
				{
					get { return _ImsiClassType; }
					internal set	{ _ImsiClassType = value; }
				}

				public TagCLASS1_TYPE0 OptionalCLASS1_TYPE0
				{
					get { return _OptionalCLASS1_TYPE0; }
					internal set	{ _OptionalCLASS1_TYPE0 = value; }
				}

				public TagCLASS1_TYPE1 OptionalCLASS1_TYPE1
				{
					get { return _OptionalCLASS1_TYPE1; }
					internal set	{ _OptionalCLASS1_TYPE1 = value; }
				}


				#endregion
				#region Public Methods

				public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
				{

					ImsiClassType = (byte)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 1);
					switch (ImsiClassType)
					{
						case 0:
							TagCLASS1_TYPE0 class1_type0 = new TagCLASS1_TYPE0();
							class1_type0.Decode(frame, cursor, context);
							OptionalCLASS1_TYPE0 = class1_type0;
							break;
						case 1:
							TagCLASS1_TYPE1 class1_type1 = new TagCLASS1_TYPE1();
							class1_type1.Decode(frame, cursor, context);
							OptionalCLASS1_TYPE1 = class1_type1;
							break;
					}
				}
				#endregion
				#region Nested Types

				[Serializable]
				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				public class TagCLASS1_TYPE0
				{
					#region Fields

					private System.Byte _RESERVED;
					private System.Byte _IMSI_ADDR_NUM;
					private System.Byte _IMSI_11_12;

					#endregion

					#region Properties

					public System.Byte RESERVED
					{
						get { return _RESERVED; }
						internal set	{ _RESERVED = value; }
					}

					public System.Byte IMSI_ADDR_NUM
					{
						get { return _IMSI_ADDR_NUM; }
						internal set	{ _IMSI_ADDR_NUM = value; }
					}

					public System.Byte IMSI_11_12
					{
						get { return _IMSI_11_12; }
						internal set	{ _IMSI_11_12 = value; }
					}


					#endregion		
					#region Public Methods

					public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
					{
						RESERVED = (byte)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 2);
						IMSI_ADDR_NUM = (byte)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 3);
						IMSI_11_12 = (byte)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 7);
					}
					#endregion
				}		
				[Serializable]
				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				public class TagCLASS1_TYPE1
				{
					#region Fields

					private System.Byte _IMSI_ADDR_NUM;
					private System.UInt16 _GALSAREN;
					private System.Byte _IMSI_11_12;

					#endregion

					#region Properties

					public System.Byte IMSI_ADDR_NUM
					{
						get { return _IMSI_ADDR_NUM; }
						internal set	{ _IMSI_ADDR_NUM = value; }
					}

					public System.UInt16 GALSAREN
					{
						get { return _GALSAREN; }
						internal set	{ _GALSAREN = value; }
					}

					public System.Byte IMSI_11_12
					{
						get { return _IMSI_11_12; }
						internal set	{ _IMSI_11_12 = value; }
					}


					#endregion		
					#region Public Methods

					public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
					{
						IMSI_ADDR_NUM = (byte)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 3);
						GALSAREN = (ushort)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 10);
						IMSI_11_12 = (byte)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 7);
					}
					#endregion
				}
				#endregion
			}
			#endregion
		}		
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagTMSI
		{
			#region Fields

			private TagADDR_LEN_more_then_4 _OptionalADDR_LEN_more_then_4;
			private TagADDR_LEN_more_then_4_else _OptionalADDR_LEN_more_then_4_else;

			#endregion

			#region Properties

			public TagADDR_LEN_more_then_4 OptionalADDR_LEN_more_then_4
			{
				get { return _OptionalADDR_LEN_more_then_4; }
				internal set	{ _OptionalADDR_LEN_more_then_4 = value; }
			}

			public TagADDR_LEN_more_then_4_else OptionalADDR_LEN_more_then_4_else
			{
				get { return _OptionalADDR_LEN_more_then_4_else; }
				internal set	{ _OptionalADDR_LEN_more_then_4_else = value; }
			}


			#endregion
			#region Public Methods

			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context, System.Byte ADDR_LEN)
			{

				if(ADDR_LEN > 4)
				{
					TagADDR_LEN_more_then_4 addr_len_more_then_4 = new TagADDR_LEN_more_then_4();
					addr_len_more_then_4.Decode(frame, cursor, context, ADDR_LEN);
					OptionalADDR_LEN_more_then_4 = addr_len_more_then_4;
				}
				else
				{
					TagADDR_LEN_more_then_4_else addr_len_more_then_4_else = new TagADDR_LEN_more_then_4_else();
					addr_len_more_then_4_else.Decode(frame, cursor, context, ADDR_LEN);
					OptionalADDR_LEN_more_then_4_else = addr_len_more_then_4_else;
				}
			}
			#endregion
			#region Nested Types

			[Serializable]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagADDR_LEN_more_then_4
			{
				#region Fields

				private IeHexString_8bit _TMSI_ZONE;
				private System.UInt32 _TMSI_CODE_ADDR;

				#endregion

				#region Properties

				public IeHexString_8bit TMSI_ZONE
				{
					get { return _TMSI_ZONE; }
					internal set	{ _TMSI_ZONE = value; }
				}

				public System.UInt32 TMSI_CODE_ADDR
				{
					get { return _TMSI_CODE_ADDR; }
					internal set	{ _TMSI_CODE_ADDR = value; }
				}


				#endregion		
				#region Public Methods

				public void Decode (DataFrame frame, Cursor cursor, DecoderContext context, System.Byte ADDR_LEN)
				{

				    IeHexString_8bit iehex = new IeHexString_8bit(); 
				    iehex.Decode(frame, cursor, context, (byte)(ADDR_LEN - 4)); ;
					TMSI_ZONE = iehex;
					TMSI_CODE_ADDR = DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 32);;
				}
				#endregion
			}		
			[Serializable]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagADDR_LEN_more_then_4_else
			{
				#region Fields

				private IeVariableBitField _TMSI_CODE_ADDR;

				#endregion

				#region Properties

				public IeVariableBitField TMSI_CODE_ADDR
				{
					get { return _TMSI_CODE_ADDR; }
					internal set	{ _TMSI_CODE_ADDR = value; }
				}


				#endregion		
				#region Public Methods

				public void Decode (DataFrame frame, Cursor cursor, DecoderContext context, System.Byte ADDR_LEN)
				{
					IeVariableBitField iEVtf = new IeVariableBitField();
					iEVtf.Decode(frame, cursor, context, (uint)(8 * ADDR_LEN));
					TMSI_CODE_ADDR = iEVtf;
				}
				#endregion
			}
			#endregion
		}		
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagMORE_DATA
		{
			#region Fields

			private IeHexString_8bit _data;

			#endregion

			#region Properties

			public IeHexString_8bit data
			{
				get { return _data; }
				internal set	{ _data = value; }
			}


			#endregion		
			#region Public Methods

			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeHexString_8bit iehex = new IeHexString_8bit(); 
				iehex.Decode(frame, cursor, context, (int)((byte)(cursor.BitsLeft/8)));
				data = iehex;
			}
			#endregion
		}
		#endregion
	}
}

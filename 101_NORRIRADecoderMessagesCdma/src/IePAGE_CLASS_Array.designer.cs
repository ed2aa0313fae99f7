#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Text;
	using System.Data.Common;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.Cdma;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	
	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public  class IePAGE_CLASS_Array
	{
		private ReadOnlyCollection<ContentsElement> m_contents ;

		public  ReadOnlyCollection<ContentsElement> Contents
		{
			get { return this.m_contents ?? (this.m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>())); }
			internal set { this.m_contents = value; }
		}


		public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var newContents = new List<ContentsElement>();
			while (Utility.IsEnoughCdmaPagingBitsLeft(frame, cursor))
			{
				var startBitPosition = cursor.BitPosition;
				try
				{
					var contentsElement = new ContentsElement();
					contentsElement.Decode(frame, cursor, context);
					newContents.Add(contentsElement);
				}
				catch (InvalidOperationException)
				{
					cursor.BitPosition = startBitPosition;
					break;
				}
			}

			this.Contents = new ReadOnlyCollection<ContentsElement>(newContents);
		}
		
		[global::System.Serializable()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class ContentsElement
		{
			private byte m_pAGE_CLASS ;

			public  byte PAGE_CLASS
			{
				get { return this.m_pAGE_CLASS; }
				internal set { this.m_pAGE_CLASS = value; }
			}



			private byte m_pAGE_SUBCLASS ;

			public  byte PAGE_SUBCLASS
			{
				get { return this.m_pAGE_SUBCLASS; }
				internal set { this.m_pAGE_SUBCLASS = value; }
			}




			private TagINCL_PAGE_SUBCLASS_EXT m_optionalINCL_PAGE_SUBCLASS_EXT ;

			public  TagINCL_PAGE_SUBCLASS_EXT OptionalINCL_PAGE_SUBCLASS_EXT
			{
				get { return this.m_optionalINCL_PAGE_SUBCLASS_EXT; }
				internal set { this.m_optionalINCL_PAGE_SUBCLASS_EXT = value; }
			}





			private TagINCL_ARQ m_optionalINCL_ARQ ;

			public  TagINCL_ARQ OptionalINCL_ARQ
			{
				get { return this.m_optionalINCL_ARQ; }
				internal set { this.m_optionalINCL_ARQ = value; }
			}





			#region TagTYPE_SPECIFIC_00_00 conditional fields

			private TagTYPE_SPECIFIC_00_00 m_optionalTYPE_SPECIFIC_00_00 ;

			public  TagTYPE_SPECIFIC_00_00 OptionalTYPE_SPECIFIC_00_00
			{
				get { return this.m_optionalTYPE_SPECIFIC_00_00; }
				internal set { this.m_optionalTYPE_SPECIFIC_00_00 = value; }
			}


			#endregion




			#region TagTYPE_SPECIFIC_00_01 conditional fields

			private TagTYPE_SPECIFIC_00_01 m_optionalTYPE_SPECIFIC_00_01 ;

			public  TagTYPE_SPECIFIC_00_01 OptionalTYPE_SPECIFIC_00_01
			{
				get { return this.m_optionalTYPE_SPECIFIC_00_01; }
				internal set { this.m_optionalTYPE_SPECIFIC_00_01 = value; }
			}


			#endregion




			#region TagTYPE_SPECIFIC_00_10 conditional fields

			private TagTYPE_SPECIFIC_00_10 m_optionalTYPE_SPECIFIC_00_10 ;

			public  TagTYPE_SPECIFIC_00_10 OptionalTYPE_SPECIFIC_00_10
			{
				get { return this.m_optionalTYPE_SPECIFIC_00_10; }
				internal set { this.m_optionalTYPE_SPECIFIC_00_10 = value; }
			}


			#endregion




			#region TagTYPE_SPECIFIC_00_11 conditional fields

			private TagTYPE_SPECIFIC_00_11 m_optionalTYPE_SPECIFIC_00_11 ;

			public  TagTYPE_SPECIFIC_00_11 OptionalTYPE_SPECIFIC_00_11
			{
				get { return this.m_optionalTYPE_SPECIFIC_00_11; }
				internal set { this.m_optionalTYPE_SPECIFIC_00_11 = value; }
			}


			#endregion




			#region TagTYPE_SPECIFIC_01_00 conditional fields

			private TagTYPE_SPECIFIC_01_00 m_optionalTYPE_SPECIFIC_01_00 ;

			public  TagTYPE_SPECIFIC_01_00 OptionalTYPE_SPECIFIC_01_00
			{
				get { return this.m_optionalTYPE_SPECIFIC_01_00; }
				internal set { this.m_optionalTYPE_SPECIFIC_01_00 = value; }
			}


			#endregion




			#region TagTYPE_SPECIFIC_01_01 conditional fields

			private TagTYPE_SPECIFIC_01_01 m_optionalTYPE_SPECIFIC_01_01 ;

			public  TagTYPE_SPECIFIC_01_01 OptionalTYPE_SPECIFIC_01_01
			{
				get { return this.m_optionalTYPE_SPECIFIC_01_01; }
				internal set { this.m_optionalTYPE_SPECIFIC_01_01 = value; }
			}


			#endregion




			#region TagTYPE_SPECIFIC_10_00 conditional fields

			private TagTYPE_SPECIFIC_10_00 m_optionalTYPE_SPECIFIC_10_00 ;

			public  TagTYPE_SPECIFIC_10_00 OptionalTYPE_SPECIFIC_10_00
			{
				get { return this.m_optionalTYPE_SPECIFIC_10_00; }
				internal set { this.m_optionalTYPE_SPECIFIC_10_00 = value; }
			}


			#endregion




			#region TagTYPE_SPECIFIC_10_01 conditional fields

			private TagTYPE_SPECIFIC_10_01 m_optionalTYPE_SPECIFIC_10_01 ;

			public  TagTYPE_SPECIFIC_10_01 OptionalTYPE_SPECIFIC_10_01
			{
				get { return this.m_optionalTYPE_SPECIFIC_10_01; }
				internal set { this.m_optionalTYPE_SPECIFIC_10_01 = value; }
			}


			#endregion




			#region TagTYPE_SPECIFIC_10_10 conditional fields

			private TagTYPE_SPECIFIC_10_10 m_optionalTYPE_SPECIFIC_10_10 ;

			public  TagTYPE_SPECIFIC_10_10 OptionalTYPE_SPECIFIC_10_10
			{
				get { return this.m_optionalTYPE_SPECIFIC_10_10; }
				internal set { this.m_optionalTYPE_SPECIFIC_10_10 = value; }
			}


			#endregion




			#region TagTYPE_SPECIFIC_10_11 conditional fields

			private TagTYPE_SPECIFIC_10_11 m_optionalTYPE_SPECIFIC_10_11 ;

			public  TagTYPE_SPECIFIC_10_11 OptionalTYPE_SPECIFIC_10_11
			{
				get { return this.m_optionalTYPE_SPECIFIC_10_11; }
				internal set { this.m_optionalTYPE_SPECIFIC_10_11 = value; }
			}


			#endregion




			#region TagTYPE_SPECIFIC_11_00 conditional fields

			private TagTYPE_SPECIFIC_11_00 m_optionalTYPE_SPECIFIC_11_00 ;

			public  TagTYPE_SPECIFIC_11_00 OptionalTYPE_SPECIFIC_11_00
			{
				get { return this.m_optionalTYPE_SPECIFIC_11_00; }
				internal set { this.m_optionalTYPE_SPECIFIC_11_00 = value; }
			}


			#endregion




			private TagINCL_SDU_INCLUDED m_optionalINCL_SDU_INCLUDED ;

			public  TagINCL_SDU_INCLUDED OptionalINCL_SDU_INCLUDED
			{
				get { return this.m_optionalINCL_SDU_INCLUDED; }
				internal set { this.m_optionalINCL_SDU_INCLUDED = value; }
			}





			public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

				this.PAGE_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				this.PAGE_SUBCLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

				if (this.PAGE_CLASS == 3 && this.PAGE_SUBCLASS != 0)
				{
					var tagINCL_PAGE_SUBCLASS_EXT = new TagINCL_PAGE_SUBCLASS_EXT();
					tagINCL_PAGE_SUBCLASS_EXT.Decode(frame, cursor, context);
					this.OptionalINCL_PAGE_SUBCLASS_EXT = tagINCL_PAGE_SUBCLASS_EXT;
				}
				if (this.PAGE_CLASS != 3)
				{
					var newExt = new TagINCL_ARQ();
                    newExt.Decode(frame, cursor, context);
					this.OptionalINCL_ARQ = newExt;
				}
				if (this.PAGE_CLASS == 0 && this.PAGE_SUBCLASS == 0)
				{
					var tagTYPE_SPECIFIC_00_00 = new TagTYPE_SPECIFIC_00_00();
					tagTYPE_SPECIFIC_00_00.Decode(frame, cursor, context);
					this.OptionalTYPE_SPECIFIC_00_00 = tagTYPE_SPECIFIC_00_00;
				}
				if (this.PAGE_CLASS == 0 && this.PAGE_SUBCLASS == 1)
				{
					var tagTYPE_SPECIFIC_00_01 = new TagTYPE_SPECIFIC_00_01();
					tagTYPE_SPECIFIC_00_01.Decode(frame, cursor, context);
					this.OptionalTYPE_SPECIFIC_00_01 = tagTYPE_SPECIFIC_00_01;
				}
				if (this.PAGE_CLASS == 0 && this.PAGE_SUBCLASS == 2)
				{
					var tagTYPE_SPECIFIC_00_10 = new TagTYPE_SPECIFIC_00_10();
					tagTYPE_SPECIFIC_00_10.Decode(frame, cursor, context);
					this.OptionalTYPE_SPECIFIC_00_10 = tagTYPE_SPECIFIC_00_10;
				}
				if (this.PAGE_CLASS == 0 && this.PAGE_SUBCLASS == 3)
				{
					var tagTYPE_SPECIFIC_00_11 = new TagTYPE_SPECIFIC_00_11();
					tagTYPE_SPECIFIC_00_11.Decode(frame, cursor, context);
					this.OptionalTYPE_SPECIFIC_00_11 = tagTYPE_SPECIFIC_00_11;
				}
				if (this.PAGE_CLASS == 1 && this.PAGE_SUBCLASS == 0)
				{
					var tagTYPE_SPECIFIC_01_00 = new TagTYPE_SPECIFIC_01_00();
					tagTYPE_SPECIFIC_01_00.Decode(frame, cursor, context);
					this.OptionalTYPE_SPECIFIC_01_00 = tagTYPE_SPECIFIC_01_00;
				}
				if (this.PAGE_CLASS == 1 && this.PAGE_SUBCLASS == 1)
				{
					var tagTYPE_SPECIFIC_01_01 = new TagTYPE_SPECIFIC_01_01();
					tagTYPE_SPECIFIC_01_01.Decode(frame, cursor, context);
					this.OptionalTYPE_SPECIFIC_01_01 = tagTYPE_SPECIFIC_01_01;
				}
				if (this.PAGE_CLASS == 2 && this.PAGE_SUBCLASS == 0)
				{
					var tagTYPE_SPECIFIC_10_00 = new TagTYPE_SPECIFIC_10_00();
					tagTYPE_SPECIFIC_10_00.Decode(frame, cursor, context);
					this.OptionalTYPE_SPECIFIC_10_00 = tagTYPE_SPECIFIC_10_00;
				}
				if (this.PAGE_CLASS == 2 && this.PAGE_SUBCLASS == 1)
				{
					var tagTYPE_SPECIFIC_10_01 = new TagTYPE_SPECIFIC_10_01();
					tagTYPE_SPECIFIC_10_01.Decode(frame, cursor, context);
					this.OptionalTYPE_SPECIFIC_10_01 = tagTYPE_SPECIFIC_10_01;
				}
				if (this.PAGE_CLASS == 2 && this.PAGE_SUBCLASS == 2)
				{
					var tagTYPE_SPECIFIC_10_10 = new TagTYPE_SPECIFIC_10_10();
					tagTYPE_SPECIFIC_10_10.Decode(frame, cursor, context);
					this.OptionalTYPE_SPECIFIC_10_10 = tagTYPE_SPECIFIC_10_10;
				}
				if (this.PAGE_CLASS == 2 && this.PAGE_SUBCLASS == 3)
				{
					var tagTYPE_SPECIFIC_10_11 = new TagTYPE_SPECIFIC_10_11();
					tagTYPE_SPECIFIC_10_11.Decode(frame, cursor, context);
					this.OptionalTYPE_SPECIFIC_10_11 = tagTYPE_SPECIFIC_10_11;
				}
				if (this.PAGE_CLASS == 3 && this.PAGE_SUBCLASS == 0)
				{
					var tagTYPE_SPECIFIC_11_00 = new TagTYPE_SPECIFIC_11_00();
					tagTYPE_SPECIFIC_11_00.Decode(frame, cursor, context);
					this.OptionalTYPE_SPECIFIC_11_00 = tagTYPE_SPECIFIC_11_00;
				}
				if (this.PAGE_CLASS != 3)
				{
					var tagINCL_SDU_INCLUDED = new TagINCL_SDU_INCLUDED();
					tagINCL_SDU_INCLUDED.Decode(frame, cursor, context);
					this.OptionalINCL_SDU_INCLUDED = tagINCL_SDU_INCLUDED;
				}

			}
			[global::System.Serializable()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_PAGE_SUBCLASS_EXT
			{
				private byte m_pAGE_SUBCLASS_EXT ;

				public  byte PAGE_SUBCLASS_EXT
				{
					get { return this.m_pAGE_SUBCLASS_EXT; }
					internal set { this.m_pAGE_SUBCLASS_EXT = value; }
				}


				public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

					this.PAGE_SUBCLASS_EXT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				}
			}
			[global::System.Serializable()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_ARQ
			{
				private byte m_mSG_SEQ ;

				public  byte MSG_SEQ
				{
					get { return this.m_mSG_SEQ; }
					internal set { this.m_mSG_SEQ = value; }
				}


				public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

					this.MSG_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);


				}
			}
			[global::System.Serializable()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagTYPE_SPECIFIC_00_00
			{
				private ulong m_iMSI_S ;

				public  ulong IMSI_S
				{
					get { return this.m_iMSI_S; }
					internal set { this.m_iMSI_S = value; }
				}


				public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

					this.IMSI_S = (ulong)DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 34);


				}
			}
			[global::System.Serializable()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagTYPE_SPECIFIC_00_01
			{
				private byte m_iMSI_11_12 ;

				public  byte IMSI_11_12
				{
					get { return this.m_iMSI_11_12; }
					internal set { this.m_iMSI_11_12 = value; }
				}




				private ulong m_iMSI_S ;

				public  ulong IMSI_S
				{
					get { return this.m_iMSI_S; }
					internal set { this.m_iMSI_S = value; }
				}


				public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

					this.IMSI_11_12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);



					this.IMSI_S = (ulong)DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 34);


				}
			}
			[global::System.Serializable()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagTYPE_SPECIFIC_00_10
			{
				private ushort m_galsaRen ;

				public  ushort GALSAREN
				{
					get { return this.m_galsaRen; }
					internal set { this.m_galsaRen = value; }
				}




				private ulong m_iMSI_S ;

				public  ulong IMSI_S
				{
					get { return this.m_iMSI_S; }
					internal set { this.m_iMSI_S = value; }
				}


				public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

					this.GALSAREN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);



					this.IMSI_S = (ulong)DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 34);


				}
			}
			[global::System.Serializable()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagTYPE_SPECIFIC_00_11
			{
				private ushort m_galsaRen ;

				public  ushort GALSAREN
				{
					get { return this.m_galsaRen; }
					internal set { this.m_galsaRen = value; }
				}




				private byte m_iMSI_11_12 ;

				public  byte IMSI_11_12
				{
					get { return this.m_iMSI_11_12; }
					internal set { this.m_iMSI_11_12 = value; }
				}




				private ulong m_iMSI_S ;

				public  ulong IMSI_S
				{
					get { return this.m_iMSI_S; }
					internal set { this.m_iMSI_S = value; }
				}


				public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

					this.GALSAREN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);



					this.IMSI_11_12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);



					this.IMSI_S = (ulong)DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 34);


				}
			}
			[global::System.Serializable()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagTYPE_SPECIFIC_01_00
			{
				private byte m_iMSI_ADDR_NUM ;

				public  byte IMSI_ADDR_NUM
				{
					get { return this.m_iMSI_ADDR_NUM; }
					internal set { this.m_iMSI_ADDR_NUM = value; }
				}




				private byte m_iMSI_11_12 ;

				public  byte IMSI_11_12
				{
					get { return this.m_iMSI_11_12; }
					internal set { this.m_iMSI_11_12 = value; }
				}




				private ulong m_iMSI_S ;

				public  ulong IMSI_S
				{
					get { return this.m_iMSI_S; }
					internal set { this.m_iMSI_S = value; }
				}


				public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.IMSI_ADDR_NUM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);



					this.IMSI_11_12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

					this.IMSI_S = (ulong)DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 34);

				}
			}
			[global::System.Serializable()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagTYPE_SPECIFIC_01_01
			{
				private byte m_iMSI_ADDR_NUM ;

				public  byte IMSI_ADDR_NUM
				{
					get { return this.m_iMSI_ADDR_NUM; }
					internal set { this.m_iMSI_ADDR_NUM = value; }
				}




				private ushort m_galsaRen ;

				public  ushort GALSAREN
				{
					get { return this.m_galsaRen; }
					internal set { this.m_galsaRen = value; }
				}




				private byte m_iMSI_11_12 ;

				public  byte IMSI_11_12
				{
					get { return this.m_iMSI_11_12; }
					internal set { this.m_iMSI_11_12 = value; }
				}




				private ulong m_iMSI_S ;

				public  ulong IMSI_S
				{
					get { return this.m_iMSI_S; }
					internal set { this.m_iMSI_S = value; }
				}


				public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

					this.IMSI_ADDR_NUM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);



					this.GALSAREN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);



					this.IMSI_11_12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

					this.IMSI_S = (ulong)DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 34);

				}
			}
			[global::System.Serializable()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagTYPE_SPECIFIC_10_00
			{
				private uint m_tMSI_CODE_ADDR ;

				public  uint TMSI_CODE_ADDR
				{
					get { return this.m_tMSI_CODE_ADDR; }
					internal set { this.m_tMSI_CODE_ADDR = value; }
				}


				public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

					this.TMSI_CODE_ADDR = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
				}
			}
			[global::System.Serializable()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagTYPE_SPECIFIC_10_01
			{
				private uint m_tMSI_CODE_ADDR ;

				public  uint TMSI_CODE_ADDR
				{
					get { return this.m_tMSI_CODE_ADDR; }
					internal set { this.m_tMSI_CODE_ADDR = value; }
				}


				public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

					this.TMSI_CODE_ADDR = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
				}
			}
			[global::System.Serializable()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagTYPE_SPECIFIC_10_10
			{
				private ushort m_tMSI_CODE_ADDR ;

				public  ushort TMSI_CODE_ADDR
				{
					get { return this.m_tMSI_CODE_ADDR; }
					internal set { this.m_tMSI_CODE_ADDR = value; }
				}


				public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

					this.TMSI_CODE_ADDR = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				}
			}
			[global::System.Serializable()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagTYPE_SPECIFIC_10_11
			{
				private byte m_tMSI_ZONE_LEN ;

				private ReadOnlyCollection<byte> m_tMSI_ZONE_ARRAY ;

				public  byte TMSI_ZONE_LEN
				{
					get { return this.m_tMSI_ZONE_LEN; }
					internal set { this.m_tMSI_ZONE_LEN = value; }
				}


				public  ReadOnlyCollection<byte> TMSI_ZONE_ARRAY
				{
					get { return this.m_tMSI_ZONE_ARRAY ?? (this.m_tMSI_ZONE_ARRAY = new ReadOnlyCollection<byte>(new List<byte>())); }
					internal set { this.m_tMSI_ZONE_ARRAY = value; }
				}


					private uint m_tMSI_CODE_ADDR ;

				public  uint TMSI_CODE_ADDR
				{
					get { return this.m_tMSI_CODE_ADDR; }
					internal set { this.m_tMSI_CODE_ADDR = value; }
				}


				public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.TMSI_ZONE_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					{
						var readLength = TMSI_ZONE_LEN > 16 ? 16 : TMSI_ZONE_LEN;
						var zoneArray = new List<byte>(readLength);
						for(var i = 0; i < 16 && i < TMSI_ZONE_LEN; i++)
						{
							zoneArray.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
						}
						TMSI_ZONE_ARRAY = new ReadOnlyCollection<byte>(zoneArray);
					}

					this.TMSI_CODE_ADDR = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
				}

				public  TagTYPE_SPECIFIC_10_11()
				{
				}
			}
			[global::System.Serializable()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagTYPE_SPECIFIC_11_00
			{
				private byte m_bURST_TYPE ;

				public  byte BURST_TYPE
				{
					get { return this.m_bURST_TYPE; }
					internal set { this.m_bURST_TYPE = value; }
				}




				private byte m_aDDR_LEN ;

				public  byte ADDR_LEN
				{
					get { return this.m_aDDR_LEN; }
					internal set { this.m_aDDR_LEN = value; }
				}




				private ReadOnlyCollection<byte> m_bC_ADDR_ARRAY ;

				public  ReadOnlyCollection<byte> BC_ADDR_ARRAY
				{
					get { return this.m_bC_ADDR_ARRAY ?? (this.m_bC_ADDR_ARRAY = new ReadOnlyCollection<byte>(new List<byte>())); }
					internal set { this.m_bC_ADDR_ARRAY = value; }
				}


				public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.BURST_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

					this.ADDR_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					{
						var readLength = ADDR_LEN > 16 ? 16 : ADDR_LEN;
						var addrArray = new List<byte>(readLength);
						for(var i = 0; i < 16 && i < ADDR_LEN; i++)
						{
							addrArray.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
						}
						BC_ADDR_ARRAY = new ReadOnlyCollection<byte>(addrArray);
					}

				}
			}
			[global::System.Serializable()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_SDU_INCLUDED
			{
				private byte m_sDU_INCLUDED ;

				public  byte SDU_INCLUDED
				{
					get { return this.m_sDU_INCLUDED; }
					internal set { this.m_sDU_INCLUDED = value; }
				}




				private TagMOBILE_STATION_ADDRESSED m_optionalMOBILE_STATION_ADDRESSED ;

				public  TagMOBILE_STATION_ADDRESSED OptionalMOBILE_STATION_ADDRESSED
				{
					get { return this.m_optionalMOBILE_STATION_ADDRESSED; }
					internal set { this.m_optionalMOBILE_STATION_ADDRESSED = value; }
				}





				public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.SDU_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					
					if( this.SDU_INCLUDED == 1 )
					{
						var tagMOBILE_STATION_ADDRESSED = new 
							TagMOBILE_STATION_ADDRESSED();
						tagMOBILE_STATION_ADDRESSED.Decode(frame, cursor, context);
						this.OptionalMOBILE_STATION_ADDRESSED = 
							tagMOBILE_STATION_ADDRESSED;
					}
				}
				[global::System.Serializable()]
				[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				public class TagMOBILE_STATION_ADDRESSED
				{
					private Ieservice_option_tsb58a m_service_option ;

					public  Ieservice_option_tsb58a service_option
					{
						get { return this.m_service_option; }
						internal set { this.m_service_option = value; }
					}


					public  void Decode(DataFrame frame, 
						Cursor cursor, DecoderContext context)
					{
						var ieservice_option_tsb58a = new 
							Ieservice_option_tsb58a();
						ieservice_option_tsb58a.Decode(frame, cursor, context);
						this.service_option = ieservice_option_tsb58a;
					}
				}
			}
		}
	}
}
#pragma warning restore 1591

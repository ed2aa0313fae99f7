#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

#endregion

namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary>
	/// Master Tag. Defines chipset specific information records used 
	/// to support operation of this protocol on this chipset.
	/// </summary>
	public partial class IeInformationRecords
	{
		
		#region Declared Tag Classes
		
		/// <summary>
		/// Class supporting the TYPE_00010010 variant of the IE_INFORMATION_RECORDS structure.
		/// </summary>
		public partial class TagTYPE_00010010
		{
			#region IE_INFORMATION_RECORDS Class Scope
			#region TYPE_00010010 Tag Class Scope
			#region TYPE_00010010/Type18_CHARi_ARRAY Class Scope

			/// <summary>
			/// Class supporting the Type18_CHARi_ARRAYElement nested class of the Type18_CHARi_ARRAY structure.
			/// </summary>
			public partial class Type18_CHARi_ARRAYElement
			{
				#region Type18_CHARi_ARRAY Class Scope
				#region MULTIPLEX_OPTION Register Class Scope

				/// <summary>
				/// Class supporting the MULTIPLEX_OPTION_ODD nested class of the RECORD_TYPE_OPTION register.
				/// </summary>
				public partial class TagMULTIPLEX_OPTION_ODD
				{
					/// <summary>
					/// Performs  bit parsing operations to create a TagMULTIPLEX_OPTION_ODD instance.
					/// </summary>
					/// <param name="frame">The external data source reader.</param>
					/// <param name="cursor">The position within the data source reader.</param>
					/// <param name="context">The message decoding context.</param>
					public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
					{
						//Read (1) bit(s).
						RS1_9600_FOR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						
						//Read (1) bit(s).
						RS1_4800_FOR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						
						//Read (1) bit(s).
						RS1_2400_FOR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						
						//Read (1) bit(s).
						RS1_1200_FOR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						
						//Read (4) bit(s).
						RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
						
						//Read (1) bit(s).
						RS1_9600_REV = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						
						//Read (1) bit(s).
						RS1_4800_REV = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						
						//Read (1) bit(s).
						RS1_2400_REV = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						
						//Read (1) bit(s).
						RS1_1200_REV = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					}
					
				}

				/// <summary>
				/// Class supporting the MULTIPLEX_OPTION_EVEN nested class of the MULTIPLEX_OPTION register.
				/// </summary>
				[Serializable()]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagMULTIPLEX_OPTION_EVEN
				{
					#region Member Variables

					private byte m_RS2_14400_FOR;

					private byte m_RS2_7200_FOR;

					private byte m_RS2_3600_FOR;

					private byte m_RS2_1800_FOR;

					private byte m_RESERVED;

					private byte m_RS2_14400_REV;

					private byte m_RS2_7200_REV;

					private byte m_RS2_3600_REV;

					private byte m_RS2_1800_REV;

					#endregion

					#region Member Functions

					/// <summary>
					/// Performs  bit parsing operations to create a TagMULTIPLEX_OPTION_EVEN instance.
					/// </summary>
					/// <param name="frame">The external data source reader.</param>
					/// <param name="cursor">The position within the data source reader.</param>
					/// <param name="context">The message decoding context.</param>
					public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
					{
						//Read (1) bit(s).
						RS2_14400_FOR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						
						//Read (1) bit(s).
						RS2_7200_FOR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						
						//Read (1) bit(s).
						RS2_3600_FOR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						
						//Read (1) bit(s).
						RS2_1800_FOR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						
						//Read (4) bit(s).
						RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
						
						//Read (1) bit(s).
						RS2_14400_REV = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						
						//Read (1) bit(s).
						RS2_7200_REV = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						
						//Read (1) bit(s).
						RS2_3600_REV = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						
						//Read (1) bit(s).
						RS2_1800_REV = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					}
					
					#endregion
					#region MULTIPLEX_OPTION_EVEN Register Instance Accessors

					/// <summary>
					/// Gets or sets the value of the RS2_14400_FOR bitfield.
					/// </summary>
					public byte RS2_14400_FOR
					{
						get
						{
							return m_RS2_14400_FOR;
						}
						internal set
						{
							m_RS2_14400_FOR = value;
						}
					}

					
					/// <summary>
					/// Gets or sets the value of the RS2_7200_FOR bitfield.
					/// </summary>
					public byte RS2_7200_FOR
					{
						get
						{
							return m_RS2_7200_FOR;
						}
						internal set
						{
							m_RS2_7200_FOR = value;
						}
					}

					
					/// <summary>
					/// Gets or sets the value of the RS2_3600_FOR bitfield.
					/// </summary>
					public byte RS2_3600_FOR
					{
						get
						{
							return m_RS2_3600_FOR;
						}
						internal set
						{
							m_RS2_3600_FOR = value;
						}
					}

					
					/// <summary>
					/// Gets or sets the value of the RS2_1800_FOR bitfield.
					/// </summary>
					public byte RS2_1800_FOR
					{
						get
						{
							return m_RS2_1800_FOR;
						}
						internal set
						{
							m_RS2_1800_FOR = value;
						}
					}

					
					/// <summary>
					/// Gets or sets the value of the RESERVED bitfield.
					/// </summary>
					public byte RESERVED
					{
						get
						{
							return m_RESERVED;
						}
						internal set
						{
							m_RESERVED = value;
						}
					}

					
					/// <summary>
					/// Gets or sets the value of the RS2_14400_REV bitfield.
					/// </summary>
					public byte RS2_14400_REV
					{
						get
						{
							return m_RS2_14400_REV;
						}
						internal set
						{
							m_RS2_14400_REV = value;
						}
					}

					
					/// <summary>
					/// Gets or sets the value of the RS2_7200_REV bitfield.
					/// </summary>
					public byte RS2_7200_REV
					{
						get
						{
							return m_RS2_7200_REV;
						}
						internal set
						{
							m_RS2_7200_REV = value;
						}
					}

					
					/// <summary>
					/// Gets or sets the value of the RS2_3600_REV bitfield.
					/// </summary>
					public byte RS2_3600_REV
					{
						get
						{
							return m_RS2_3600_REV;
						}
						internal set
						{
							m_RS2_3600_REV = value;
						}
					}

					
					/// <summary>
					/// Gets or sets the value of the RS2_1800_REV bitfield.
					/// </summary>
					public byte RS2_1800_REV
					{
						get
						{
							return m_RS2_1800_REV;
						}
						internal set
						{
							m_RS2_1800_REV = value;
						}
					}


					#endregion
				}

				#endregion
				#endregion
			}

			#endregion
			#endregion
			#endregion
		}


		#endregion
		#region Declared Tag Classes
		
		/// <summary>
		/// Class supporting the TYPE_00010011 variant of the IE_INFORMATION_RECORDS structure.
		/// </summary>
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTYPE_00010011
		{
			#region IE_INFORMATION_RECORDS Class Scope
			#region TYPE_00010011 Tag Class Scope
			#region Member Variables

			private IeServiceConfiguration m_ServiceConfiguration;

			#endregion

			#region Member Functions

			/// <summary>
			/// Performs  bit parsing operations to create a TagTYPE_00010011 instance.
			/// </summary>
			/// <param name="frame">The external data source reader.</param>
			/// <param name="cursor">The position within the data source reader.</param>
			/// <param name="context">The message decoding context.</param>
			/// <param name="RECORD_LEN">The value of the RECORD_LEN member variable.</param>
			public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context, byte RECORD_LEN)
			{
				//Create and intialize the ServiceConfiguration instance.
				IeServiceConfiguration tagServiceConfiguration = new IeServiceConfiguration();
				
				//Decode the tagServiceConfiguration instance.
				tagServiceConfiguration.Decode(frame, cursor, context, RECORD_LEN);
				
				//Set the ServiceConfiguration register instance.
				ServiceConfiguration = tagServiceConfiguration;
			}
			
			#endregion
			#region Tag TYPE_00010011 Instance Accessors

			/// <summary>
			/// Gets or sets the value of the ServiceConfiguration field instance.
			/// </summary>
			public IeServiceConfiguration ServiceConfiguration
			{
				get
				{
					return m_ServiceConfiguration;
				}
				internal set
				{
					m_ServiceConfiguration = value;
				}
			}

			#endregion
			#endregion
			#endregion
		}


		#endregion
		#region Declared Tag Classes
		
		/// <summary>
		/// Class supporting the TYPE_00010100 variant of the IE_INFORMATION_RECORDS structure.
		/// </summary>
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTYPE_00010100
		{
			#region IE_INFORMATION_RECORDS Class Scope
			#region TYPE_00010100 Tag Class Scope
			#region Member Variables

			private IeSubAdress m_subAdress;

			#endregion

			#region Member Functions

			/// <summary>
			/// Performs  bit parsing operations to create a TagTYPE_00010100 instance.
			/// </summary>
			/// <param name="frame">The external data source reader.</param>
			/// <param name="cursor">The position within the data source reader.</param>
			/// <param name="context">The message decoding context.</param>
			/// <param name="RECORD_LEN">The value of the RECORD_LEN member variable.</param>
			public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context, byte RECORD_LEN)
			{
				//Create and intialize the subAdress instance.
				IeSubAdress tagSubAdress = new IeSubAdress();
				
				//Decode the tagSubAdress instance.
				tagSubAdress.Decode(frame, cursor, context, RECORD_LEN);
				
				//Set the subAdress register instance.
				subAdress = tagSubAdress;
			}
			
			#endregion
			#region Tag TYPE_00010100 Instance Accessors

			/// <summary>
			/// Gets or sets the value of the subAdress field instance.
			/// </summary>
			public IeSubAdress subAdress
			{
				get
				{
					return m_subAdress;
				}
				internal set
				{
					m_subAdress = value;
				}
			}

			#endregion
			#endregion
			#endregion
		}


		#endregion
		#region Declared Tag Classes
		
		/// <summary>
		/// Class supporting the TYPE_00010101 variant of the IE_INFORMATION_RECORDS structure.
		/// </summary>
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTYPE_00010101
		{
			#region IE_INFORMATION_RECORDS Class Scope
			#region TYPE_00010101 Tag Class Scope
			#region Member Variables

			private IeSubAdress m_subAdress;

			#endregion

			#region Member Functions

			/// <summary>
			/// Performs  bit parsing operations to create a TagTYPE_00010101 instance.
			/// </summary>
			/// <param name="frame">The external data source reader.</param>
			/// <param name="cursor">The position within the data source reader.</param>
			/// <param name="context">The message decoding context.</param>
			/// <param name="RECORD_LEN">The value of the RECORD_LEN member variable.</param>
			public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context, byte RECORD_LEN)
			{
				//Create and intialize the subAdress instance.
				IeSubAdress tagSubAdress = new IeSubAdress();
				
				//Decode the tagSubAdress instance.
				tagSubAdress.Decode(frame, cursor, context, RECORD_LEN);
				
				//Set the subAdress register instance.
				subAdress = tagSubAdress;
			}
			
			#endregion
			#region Tag TYPE_00010101 Instance Accessors

			/// <summary>
			/// Gets or sets the value of the subAdress field instance.
			/// </summary>
			public IeSubAdress subAdress
			{
				get
				{
					return m_subAdress;
				}
				internal set
				{
					m_subAdress = value;
				}
			}

			#endregion
			#endregion
			#endregion
		}


		#endregion
		#region Declared Tag Classes
		
		/// <summary>
		/// Class supporting the TYPE_00010110 variant of the IE_INFORMATION_RECORDS structure.
		/// </summary>
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTYPE_00010110
		{
			#region IE_INFORMATION_RECORDS Class Scope
			#region TYPE_00010110 Tag Class Scope
			#region Member Variables

			private IeSubAdress m_subAdress;

			#endregion

			#region Member Functions

			/// <summary>
			/// Performs  bit parsing operations to create a TagTYPE_00010110 instance.
			/// </summary>
			/// <param name="frame">The external data source reader.</param>
			/// <param name="cursor">The position within the data source reader.</param>
			/// <param name="context">The message decoding context.</param>
			/// <param name="RECORD_LEN">The value of the RECORD_LEN member variable.</param>
			public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context, byte RECORD_LEN)
			{
				//Create and intialize the subAdress instance.
				IeSubAdress tagSubAdress = new IeSubAdress();
				
				//Decode the tagSubAdress instance.
				tagSubAdress.Decode(frame, cursor, context, RECORD_LEN);
				
				//Set the subAdress register instance.
				subAdress = tagSubAdress;
			}
			
			#endregion
			#region Tag TYPE_00010110 Instance Accessors

			/// <summary>
			/// Gets or sets the value of the subAdress field instance.
			/// </summary>
			public IeSubAdress subAdress
			{
				get
				{
					return m_subAdress;
				}
				internal set
				{
					m_subAdress = value;
				}
			}

			#endregion
			#endregion
			#endregion
		}


		#endregion
		#region Declared Tag Classes
		
		/// <summary>
		/// Class supporting the TYPE_00010111 variant of the IE_INFORMATION_RECORDS structure.
		/// </summary>
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTYPE_00010111
		{
			#region IE_INFORMATION_RECORDS Class Scope
			#region TYPE_00010111 Tag Class Scope
			#region Member Variables

			private byte m_MIN_PWR_CNTL_STEP;

			private byte m_RESERVED;

			#endregion
			#region Member Functions

			/// <summary>
			/// Performs  bit parsing operations to create a TagTYPE_00010111 instance.
			/// </summary>
			/// <param name="frame">The external data source reader.</param>
			/// <param name="cursor">The position within the data source reader.</param>
			/// <param name="context">The message decoding context.</param>
			public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
			{
				//Read (3) bit(s).
				MIN_PWR_CNTL_STEP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				
				//Read (5) bit(s).
				RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			}
			
			#endregion
			#region Tag TYPE_00010111 Instance Accessors

			/// <summary>
			/// Gets or sets the value of the MIN_PWR_CNTL_STEP bitfield.
			/// </summary>
			public byte MIN_PWR_CNTL_STEP
			{
				get
				{
					return m_MIN_PWR_CNTL_STEP;
				}
				internal set
				{
					m_MIN_PWR_CNTL_STEP = value;
				}
			}

			
			/// <summary>
			/// Gets or sets the value of the RESERVED bitfield.
			/// </summary>
			public byte RESERVED
			{
				get
				{
					return m_RESERVED;
				}
				internal set
				{
					m_RESERVED = value;
				}
			}


			#endregion
			#endregion
			#endregion
		}


		#endregion
		#region Declared Tag Classes
		
		/// <summary>
		/// Class supporting the TYPE_00011000 variant of the IE_INFORMATION_RECORDS structure.
		/// </summary>
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTYPE_00011000
		{
			#region IE_INFORMATION_RECORDS Class Scope
			#region TYPE_00011000 Tag Class Scope
			#region Member Variables

			private byte m_IMSI_M_CLASS;

			private byte m_IMSI_M_ADDR_NUM;

			private ushort m_GALSAREN_M;

			private byte m_IMSI_M_11_12;

			private ulong m_IMSI_M_S;

			private byte m_RESERVED;

			#endregion

			#region Member Functions

			/// <summary>
			/// Performs  bit parsing operations to create a TagTYPE_00011000 instance.
			/// </summary>
			/// <param name="frame">The external data source reader.</param>
			/// <param name="cursor">The position within the data source reader.</param>
			/// <param name="context">The message decoding context.</param>
			public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
			{
				//Read (1) bit(s).
				IMSI_M_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				
				//Read (3) bit(s).
				IMSI_M_ADDR_NUM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				
				//Read (10) bit(s).
				GALSAREN_M = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
				
				//Read (7) bit(s).
				IMSI_M_11_12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
				
				//Read (34) bit(s).
				IMSI_M_S = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 34);
				
				//Read (1) bit(s).
				RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
			
			#endregion
			#region Tag TYPE_00011000 Instance Accessors

			/// <summary>
			/// Gets or sets the value of the IMSI_M_CLASS bitfield.
			/// </summary>
			public byte IMSI_M_CLASS
			{
				get
				{
					return m_IMSI_M_CLASS;
				}
				internal set
				{
					m_IMSI_M_CLASS = value;
				}
			}

			
			/// <summary>
			/// Gets or sets the value of the IMSI_M_ADDR_NUM bitfield.
			/// </summary>
			public byte IMSI_M_ADDR_NUM
			{
				get
				{
					return m_IMSI_M_ADDR_NUM;
				}
				internal set
				{
					m_IMSI_M_ADDR_NUM = value;
				}
			}

			
			/// <summary>
			/// Gets or sets the value of the GALSAREN_M bitfield.
			/// </summary>
			public ushort GALSAREN_M
			{
				get
				{
					return m_GALSAREN_M;
				}
				internal set
				{
					m_GALSAREN_M = value;
				}
			}

			
			/// <summary>
			/// Gets or sets the value of the IMSI_M_11_12 bitfield.
			/// </summary>
			public byte IMSI_M_11_12
			{
				get
				{
					return m_IMSI_M_11_12;
				}
				internal set
				{
					m_IMSI_M_11_12 = value;
				}
			}

			
			/// <summary>
			/// Gets or sets the value of the IMSI_M_S bitfield.
			/// </summary>
			public ulong IMSI_M_S
			{
				get
				{
					return m_IMSI_M_S;
				}
				internal set
				{
					m_IMSI_M_S = value;
				}
			}

			
			/// <summary>
			/// Gets or sets the value of the RESERVED bitfield.
			/// </summary>
			public byte RESERVED
			{
				get
				{
					return m_RESERVED;
				}
				internal set
				{
					m_RESERVED = value;
				}
			}


			#endregion
			#endregion
			#endregion
		}

		#endregion
		#region Declared Tag Classes
		
		/// <summary>
		/// Class supporting the TYPE_00011001 variant of the IE_INFORMATION_RECORDS structure.
		/// </summary>
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTYPE_00011001
		{
			#region IE_INFORMATION_RECORDS Class Scope
			#region TYPE_00011001 Tag Class Scope
			#region Member Variables

			private byte m_IMSI_T_CLASS;

			private byte m_IMSI_T_ADDR_NUM;

			private ushort m_GALSAREN_T;

			private byte m_IMSI_T_11_12;

			private ulong m_IMSI_T_S;

			private byte m_RESERVED;

			#endregion
			#region Member Functions

			/// <summary>
			/// Performs  bit parsing operations to create a TagTYPE_00011001 instance.
			/// </summary>
			/// <param name="frame">The external data source reader.</param>
			/// <param name="cursor">The position within the data source reader.</param>
			/// <param name="context">The message decoding context.</param>
			public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
			{
				//Read (1) bit(s).
				IMSI_T_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				
				//Read (3) bit(s).
				IMSI_T_ADDR_NUM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				
				//Read (10) bit(s).
				GALSAREN_T = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
				
				//Read (7) bit(s).
				IMSI_T_11_12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
				
				//Read (34) bit(s).
				IMSI_T_S = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 34);
				
				//Read (1) bit(s).
				RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
			
			#endregion
			#region Tag TYPE_00011001 Instance Accessors

			/// <summary>
			/// Gets or sets the value of the IMSI_T_CLASS bitfield.
			/// </summary>
			public byte IMSI_T_CLASS
			{
				get
				{
					return m_IMSI_T_CLASS;
				}
				internal set
				{
					m_IMSI_T_CLASS = value;
				}
			}

			
			/// <summary>
			/// Gets or sets the value of the IMSI_T_ADDR_NUM bitfield.
			/// </summary>
			public byte IMSI_T_ADDR_NUM
			{
				get
				{
					return m_IMSI_T_ADDR_NUM;
				}
				internal set
				{
					m_IMSI_T_ADDR_NUM = value;
				}
			}

			
			/// <summary>
			/// Gets or sets the value of the GALSAREN_T bitfield.
			/// </summary>
			public ushort GALSAREN_T
			{
				get
				{
					return m_GALSAREN_T;
				}
				internal set
				{
					m_GALSAREN_T = value;
				}
			}

			
			/// <summary>
			/// Gets or sets the value of the IMSI_T_11_12 bitfield.
			/// </summary>
			public byte IMSI_T_11_12
			{
				get
				{
					return m_IMSI_T_11_12;
				}
				internal set
				{
					m_IMSI_T_11_12 = value;
				}
			}

			
			/// <summary>
			/// Gets or sets the value of the IMSI_T_S bitfield.
			/// </summary>
			public ulong IMSI_T_S
			{
				get
				{
					return m_IMSI_T_S;
				}
				internal set
				{
					m_IMSI_T_S = value;
				}
			}

			
			/// <summary>
			/// Gets or sets the value of the RESERVED bitfield.
			/// </summary>
			public byte RESERVED
			{
				get
				{
					return m_RESERVED;
				}
				internal set
				{
					m_RESERVED = value;
				}
			}


			#endregion
			#endregion
			#endregion
		}


		#endregion
	}
}

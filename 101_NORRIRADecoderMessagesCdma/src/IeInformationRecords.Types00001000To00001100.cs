using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.Cdma
{
	public partial class IeInformationRecords
	{

		//
		//Information record carrying mobile station information.
		public partial class TagTYPE_00001000
		{
			private byte dbd, dbe, dbf, dbh, dbi, dbj, dbk;
			private ushort dbg;
		
			public byte MOB_P_REV
			{
				get { return this.dbd; }
				internal set { this.dbd = value; }
			}
			public byte MOB_MFG_CODE
			{
				get { return this.dbe; }
				internal set { this.dbe = value; }
			}
			public byte MOB_MODEL
			{
				get { return this.dbf; }
				internal set { this.dbf = value; }
			}

			public ushort MOB_FIRM_REV
			{
				get { return this.dbg;	}

				internal set { this.dbg = value; }
			}
			public byte SCM
			{
				get { return this.dbh; }
				internal set { dbh = value; }
			}
			public byte LOCAL_CTRL
			{
				get { return this.dbi; }
				internal set { dbi = value; }
			}
			public byte SLOT_CYCLE_INDEX
			{
				get { return this.dbj; }
				internal set { dbj = value; }
			}
			public ReadOnlyCollection<IeServiceOptionNumber> SERVICE_OPTION_ARRAY
			{
				get
				{
					if (this.m_sERVICE_OPTION_ARRAY == null)
					{
						this.m_sERVICE_OPTION_ARRAY = new ReadOnlyCollection<IeServiceOptionNumber>(new List<IeServiceOptionNumber>());
					}
					return this.m_sERVICE_OPTION_ARRAY;
				}
				internal set { m_sERVICE_OPTION_ARRAY = value; }
			}
			public byte RESERVED
			{
				get { return this.dbk; }
				internal set { dbk = value; }
			}
			
			public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_LEN)
			{

				// Handler code added for: MOB_P_REV
				this.MOB_P_REV = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 

				// Handler code added for: MOB_MFG_CODE
				this.MOB_MFG_CODE = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 

				// Handler code added for: MOB_MODEL
				this.MOB_MODEL = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 

				// Handler code added for: MOB_FIRM_REV
				this.MOB_FIRM_REV = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor); 

				// Handler code added for: SCM
				this.SCM = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 

				// Handler code added for: LOCAL_CTRL
				LOCAL_CTRL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); 

				// Handler code added for: SLOT_CYCLE_INDEX
				SLOT_CYCLE_INDEX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3); 

				// Handler code added for: SERVICE_OPTION_ARRAY Variable Length array
				if ((RECORD_LEN - 7) / 2 > 124)
				{ 
					int capacity = Convert.ToInt32(124);
					List<IeServiceOptionNumber> varray = new List<IeServiceOptionNumber>(capacity);
					for (int i = 0; i < capacity && i < (RECORD_LEN - 7) / 2; i++)
					{
						IeServiceOptionNumber element = new IeServiceOptionNumber();
						element.Decode(frame, cursor, context);
						varray.Add(element);
					}
					this.SERVICE_OPTION_ARRAY = new ReadOnlyCollection<IeServiceOptionNumber>(varray);
				} 
				else 
				{ 
					int capacity = Convert.ToInt32((RECORD_LEN - 7) / 2);
					List<IeServiceOptionNumber> varray = new List<IeServiceOptionNumber>(capacity);
					for (int i = 0; i < capacity && i < (RECORD_LEN - 7) / 2; i++)
					{
						IeServiceOptionNumber element = new IeServiceOptionNumber();
						element.Decode(frame, cursor, context);
						varray.Add(element);
					}
					this.SERVICE_OPTION_ARRAY = new ReadOnlyCollection<IeServiceOptionNumber>(varray);
				} 
				// Handler code added for: RESERVED
				this.RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4); 

			}

		}
		
		[Serializable()]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]  
		public class TagTYPE_00001001
		{
		
		
			[Serializable()]
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]  
			public class Type9_CHARi_ARRAYElement
			{
			
			
				private ushort dbp;
				/// <summary>
				/// System identification
				/// </summary>
				public ushort SID
				{
					get { return this.dbp; }
					internal set { dbp = value; }
				}

				private ushort dbq;
				/// <summary>
				/// Network identification.
				/// </summary>
				public ushort NID
				{
					get { return this.dbq; }
					internal set { dbq = value; }
				}
							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

					// Handler code added for: SID
					this.SID = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15); 

					// Handler code added for: NID
					this.NID = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor); 

				}
			
			}
			
			
			private byte dbl;
			public byte ACCOLC
			{
				get { return this.dbl; }
				internal set { dbl = value; }
			}

			private byte dbm;
			/// <summary>
			/// Specifies whether the mobile station is required to register in its home system. 
			/// 
			/// 0 - Mobile station shall not register in the home system. 
			/// 
			/// 1 - Mobile station shall register in the home system.
			/// </summary>
			public byte MOB_TERM_HOME
			{
				get { return this.dbm; }
				internal set { dbm = value; }
			}

			private byte dbn;
			/// <summary>
			/// Specifies whether the mobile station is required to register with foreign SIDs. 
			/// 
			/// 0 - Mobile station shall not register with foreign SIDs. 
			/// 
			/// 1 - Mobile station shall register with foreign SIDs.
			/// </summary>
			public byte MOB_TERM_FOR_SID
			{
				get { return this.dbn; }
				internal set { dbn = value; }
			}

			private byte dbo;
			/// <summary>
			/// Specifies whether the mobile station is required to register with foreign NIDs. 
			/// 
			/// 0 - Mobile station shall not register with foreign NIDs. 
			/// 
			/// 1 - Mobile station shall register with foreign NIDs.
			/// </summary>
			public byte MOB_TERM_FOR_NID
			{
				get { return this.dbo; }
				internal set { dbo = value; }
			}

			private ReadOnlyCollection<Type9_CHARi_ARRAYElement> m_type9_CHARi_ARRAY;
			/// <summary>
			/// Specifies which pairs of SIDs and NIDs that the mobile station is required to register on.
			/// </summary>
			public ReadOnlyCollection<Type9_CHARi_ARRAYElement> Type9_CHARi_ARRAY
			{
				get
				{
					if (this.m_type9_CHARi_ARRAY == null)
					{
						this.m_type9_CHARi_ARRAY = new ReadOnlyCollection<Type9_CHARi_ARRAYElement>(new List<Type9_CHARi_ARRAYElement>());
					}
					return this.m_type9_CHARi_ARRAY;
				}
				internal set { m_type9_CHARi_ARRAY = value; }
			}

			public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_LEN)
			{

				// Handler code added for: ACCOLC
				this.ACCOLC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4); 

				// Handler code added for: MOB_TERM_HOME
				MOB_TERM_HOME = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); 

				// Handler code added for: MOB_TERM_FOR_SID
				MOB_TERM_FOR_SID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); 

				// Handler code added for: MOB_TERM_FOR_NID
				MOB_TERM_FOR_NID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); 

				// Handler code added for: Type9_CHARi_ARRAY Variable Length array
				if ((RECORD_LEN * 8 - 7) / 31 > 65)
				{ 
					int capacity = Convert.ToInt32(65);
					List<Type9_CHARi_ARRAYElement> varray = new List<Type9_CHARi_ARRAYElement>(capacity);
					for (int i = 0; i < capacity && i < (RECORD_LEN * 8 - 7) / 31; i++)
					{
						Type9_CHARi_ARRAYElement element = new Type9_CHARi_ARRAYElement();
						element.Decode(frame, cursor, context);
						varray.Add(element);
					}
					this.Type9_CHARi_ARRAY = new ReadOnlyCollection<Type9_CHARi_ARRAYElement>(varray);
				} 
				else 
				{ 
					int capacity = Convert.ToInt32((uint)((RECORD_LEN * 8 - 7) / 31));
					List<Type9_CHARi_ARRAYElement> varray = new List<Type9_CHARi_ARRAYElement>(capacity);
					for (int i = 0; i < capacity && i < (RECORD_LEN * 8 - 7) / 31; i++)
					{
						Type9_CHARi_ARRAYElement element = new Type9_CHARi_ARRAYElement();
						element.Decode(frame, cursor, context);
						varray.Add(element);
					}
					this.Type9_CHARi_ARRAY = new ReadOnlyCollection<Type9_CHARi_ARRAYElement>(varray);
				} 
			}
		}
		
		//
		//Information record carrying authentication information.
		[Serializable()]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]  
		public class TagTYPE_00001010
		{
		
			private byte dbr;
			public byte AUTH_MODE
			{
				get { return this.dbr; }
				internal set { dbr = value; }
			}
			private byte dbs;
			public byte ENCRYPT_MODE
			{
				get { return this.dbs; }
				internal set { dbs = value; }
			}
			private byte dbt;
			/// <summary>
			/// Specifies whether the mobile station can send a long code mask to the base station and it will use it for the call. 
			/// 
			/// 0 - LCM Transactions are not allowed. 
			/// 
			/// 1 - LCM Transactions are allowed.
			/// </summary>
			public byte PRIVATE_LCM
			{
				get { return this.dbt; }
				internal set { dbt = value; }
			}
			private byte dbu;
			public byte RESERVED
			{
				get { return this.dbu; }
				internal set { dbu = value; }
			}
			
			public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

				// Handler code added for: AUTH_MODE
				this.AUTH_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); 

				// Handler code added for: ENCRYPT_MODE
				this.ENCRYPT_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); 

				// Handler code added for: PRIVATE_LCM
				this.PRIVATE_LCM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); 

				// Handler code added for: RESERVED
				this.RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3); 

			}

		}
		
		[Serializable()]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]  
		public class TagTYPE_00001011
		{
		
		
			private byte dbv;
			public byte NUMBER_TYPE
			{
				get { return this.dbv; }
				internal set { dbv = value; }
			}

			private byte dbw;
			public byte NUMBER_PLAN
			{
				get { return this.dbw; }
				internal set { dbw = value; }
			}

			private byte dbx;
			/// <summary>
			/// Specifies if presentation is allowed on this number or not
			/// 
			/// 0 - Presentation allowed 
			/// 
			/// 1 - Presentation restricted 
			/// 
			/// 2 - Number not available due to interworking situation 
			/// 
			/// 3 - Reserved
			/// </summary>
			public byte PI
			{
				get { return this.dbx; }
				internal set { dbx = value; }
			}

			private byte dby;
			/// <summary>
			/// Specifies if the screening indicator: 
			/// 
			/// 0 - User-provided, not screened 
			/// 
			/// 1 - User-provided, verified and passed 
			/// 
			/// 2 - User-provided, verified and failed 
			/// 
			/// 3 - Network-provided
			/// </summary>
			public byte SI
			{
				get { return this.dby; }
				internal set { dby = value; }
			}

			private ReadOnlyCollection<byte> m_type11_CHARi_ARRAY;
			/// <summary>
			/// Caller ID
			/// </summary>
			public ReadOnlyCollection<byte> Type11_CHARi_ARRAY
			{
				get
				{
					if (this.m_type11_CHARi_ARRAY == null)
					{
						this.m_type11_CHARi_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
					}
					return this.m_type11_CHARi_ARRAY;
				}
				internal set { m_type11_CHARi_ARRAY = value; }
			}

			private byte dbz;
			public byte RESERVED
			{
				get { return this.dbz; }
				internal set { dbz = value; }
			}

			public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_LEN)
			{

				// Handler code added for: NUMBER_TYPE
				this.NUMBER_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3); 

				// Handler code added for: NUMBER_PLAN
				this.NUMBER_PLAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4); 

				// Handler code added for: PI
				this.PI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); 

				// Handler code added for: SI
				this.SI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); 

				// Handler code added for: Type11_CHARi_ARRAY Variable Length array
				if (RECORD_LEN - 2 > 254)
				{ 
					int capacity = Convert.ToInt32(254);
					List<byte> varray = new List<byte>(capacity);
					for (int i = 0; i < capacity && i < RECORD_LEN - 2; i++)
					{
						varray.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
					}
					this.Type11_CHARi_ARRAY = new ReadOnlyCollection<byte>(varray);
				} 
				else 
				{ 
					int capacity = Convert.ToInt32(RECORD_LEN - 2);
					List<byte> varray = new List<byte>(capacity);
					for (int i = 0; i < capacity && i < RECORD_LEN - 2; i++)
					{
						varray.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
					}
					this.Type11_CHARi_ARRAY = new ReadOnlyCollection<byte>(varray);
				} 
				// Handler code added for: RESERVED
				this.RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5); 

			}

		}

		[Serializable()]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]  
		public partial class TagTYPE_00001100
		{
		
		
			private byte dca;

			private byte dcb;

			private ushort dcc;

			private byte dcd;

			private ulong dce;

			private byte dcf;
		}
	}
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.BraneNia
{
#region Type IeTpcUl

	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeTpcUl
	{
		#region TPCInfo

		ReadOnlyCollection<IeTpcUl.TPCInfoElement> m_tPCInfo;

		#endregion

		byte m_length;


	#region Properties

		public byte Length 
		{
			get { 
			return 		m_length; 
			}
			internal set { 
			m_length = 		value;
			}
		}

		public ReadOnlyCollection<IeTpcUl.TPCInfoElement> TPCInfo 
		{
			get { 
				if ( m_tPCInfo == null )
					m_tPCInfo = new ReadOnlyCollection<IeTpcUl.TPCInfoElement>( new List<IeTpcUl.TPCInfoElement>() );
				return 		m_tPCInfo; 
			}
			internal set { 
			m_tPCInfo = 		value;
			}
		}

		#endregion
	#region Types

		#region Type TPCInfoElement

		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class TPCInfoElement
		{
			byte m_value8;
			byte m_value7;
			byte m_value6;
			byte m_value5;
			byte m_value4;
			byte m_value3;
			byte m_value2;
			byte m_value1;

		#region Properties

			public byte value8 {
				get { 
					return 		m_value8; 
				}
				internal set { 
					m_value8 = 		value;
				}
			}

			public byte value7 {
				get { 
					return 		m_value7; 
				}
				internal set { 
					m_value7 = 		value;
				}
			}

			public byte value6 {
				get { 
					return 		m_value6; 
				}
				internal set { 
					m_value6 = 		value;
				}
			}

			public byte value5 {
				get { 
					return 		m_value5; 
				}
				internal set { 
					m_value5 = 		value;
				}
			}

			public byte value4 {
				get { 
					return 		m_value4; 
				}
				internal set { 
					m_value4 = 		value;
				}
			}

			public byte value3 {
				get { 
					return 		m_value3; 
				}
				internal set { 
					m_value3 = 		value;
				}
			}

			public byte value2 {
				get { 
					return 		m_value2; 
				}
				internal set { 
					m_value2 = 		value;
				}
			}

			public byte value1 {
				get { 
					return 		m_value1; 
				}
				internal set { 
					m_value1 = 		value;
				}
			}

		#endregion

		#region Decoding

		#region Decode
		///<summary>
		/// Decodes this instance.
		///</summary>
		///<param name="frame">The frame containing the data to decode.</param>
		///<param name="cursor">The cursor to use during decoding.</param>
		///<param name="context">The decoder context.</param>
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context ) {


			UInt32 tPCInfoElement1 = frame.Data.ToUInt32LittleEndian(cursor,2 * 8);

			byte[] Bytes = new byte[2];
			Cursor byteTempCursor = new Cursor<byte>(2 * 8, true);

			Bytes[0] = (byte)((tPCInfoElement1 >> 8) & 255);
			Bytes[1] = (byte)(tPCInfoElement1 & 255);
			this.value8 = (byte)DataBitConverter.ToUInt32BigEndian(Bytes, byteTempCursor,2);
			this.value7 = (byte)DataBitConverter.ToUInt32BigEndian(Bytes, byteTempCursor,2);
			this.value6 = (byte)DataBitConverter.ToUInt32BigEndian(Bytes, byteTempCursor,2);
			this.value5 = (byte)DataBitConverter.ToUInt32BigEndian(Bytes, byteTempCursor,2);

			this.value4 = (byte)DataBitConverter.ToUInt32BigEndian(Bytes, byteTempCursor,2);
			this.value3 = (byte)DataBitConverter.ToUInt32BigEndian(Bytes, byteTempCursor,2);
			this.value2 = (byte)DataBitConverter.ToUInt32BigEndian(Bytes, byteTempCursor,2);
			this.value1 = (byte)DataBitConverter.ToUInt32BigEndian(Bytes, byteTempCursor,2);

		}
		#endregion

		#endregion
		}

		#endregion
		#endregion

		#region Decoding

		#region Decode
		///<summary>
		/// Decodes this instance.
		///</summary>
		///<param name="frame">The frame containing the data to decode.</param>
		///<param name="cursor">The cursor to use during decoding.</param>
		///<param name="context">The decoder context.</param>
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{

			this.Length = frame.Data.ToByteBigEndian( cursor );
			List<IeTpcUl.TPCInfoElement> ietPCInfoElements = new List<IeTpcUl.TPCInfoElement>(15);
				for (int i = 0; i < 15 ; i++ )
				{
				IeTpcUl.TPCInfoElement tPCInfoElement = new IeTpcUl.TPCInfoElement();
				tPCInfoElement.Decode( frame, cursor, context );
				ietPCInfoElements.Add(tPCInfoElement);};
			this.TPCInfo = new ReadOnlyCollection<IeTpcUl.TPCInfoElement>( ietPCInfoElements );
		}
		#endregion


		#endregion
	}


#endregion
}

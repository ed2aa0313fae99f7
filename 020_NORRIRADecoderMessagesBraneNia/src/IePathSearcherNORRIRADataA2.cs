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
#region Type IePathSearcherNORRIRADataA2

	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IePathSearcherNORRIRADataA2
	{
		#region PathInformation

		ReadOnlyCollection<IePathSearcherNORRIRADataA2Item> m_pathInformation;

		#endregion

		byte m_length;
		ushort m_uarfcn;
		ushort m_primaryScramblingCode;
		ushort m_pathType;
		IeTvpFloatLittleEndian_IEEE754_dBm m_rssi;
		IeTvpFloatLittleEndian_IEEE754_dBm m_rscp;
		ushort m_txDiversity;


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

		public ushort UARFCN 
		{
			get { 
			return 		m_uarfcn; 
			}
			internal set { 
			m_uarfcn = 		value;
			}
		}

		public ushort PrimaryScramblingCode 
		{
			get { 
			return 		m_primaryScramblingCode; 
			}
			internal set { 
			m_primaryScramblingCode = 		value;
			}
		}

		public ushort PathType 
		{
			get { 
			return 		m_pathType; 
			}
			internal set { 
			m_pathType = 		value;
			}
		}

		public IeTvpFloatLittleEndian_IEEE754_dBm RSSI 
		{
			get { 
			return 		m_rssi; 
			}
			internal set { 
			m_rssi = 		value;
			}
		}

		public IeTvpFloatLittleEndian_IEEE754_dBm RSCP 
		{
			get { 
			return 		m_rscp; 
			}
			internal set { 
			m_rscp = 		value;
			}
		}

		public ushort TXdiversity 
		{
			get { 
			return 		m_txDiversity; 
			}
			internal set { 
			m_txDiversity = 		value;
			}
		}

		public ReadOnlyCollection<IePathSearcherNORRIRADataA2Item> PathInformation 
		{
			get { 
				if ( m_pathInformation == null )
					m_pathInformation = new ReadOnlyCollection<IePathSearcherNORRIRADataA2Item>( new List<IePathSearcherNORRIRADataA2Item>() );
				return 		m_pathInformation; 
			}
			internal set { 
			m_pathInformation = 		value;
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
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{

			this.Length = frame.Data.ToByteBigEndian( cursor );
			if (this.Length < 18 || this.Length > 84)
				context.AddRangeFaultWarning("IePathSearcherNORRIRADataA2 length field", this.Length, "in range 18 - 84 ", cursor.BitPosition - (1*8), cursor.BitPosition - 1);
			this.UARFCN = frame.Data.ToUInt16LittleEndian( cursor );
			this.PrimaryScramblingCode = frame.Data.ToUInt16LittleEndian( cursor );
			this.PathType = frame.Data.ToUInt16LittleEndian( cursor );
			IeTvpFloatLittleEndian_IEEE754_dBm ieTvpFloatLittleEndian_IEEE754_dBm = new IeTvpFloatLittleEndian_IEEE754_dBm();
					ieTvpFloatLittleEndian_IEEE754_dBm.Decode( frame, cursor, context );
			this.RSSI = ieTvpFloatLittleEndian_IEEE754_dBm;
			IeTvpFloatLittleEndian_IEEE754_dBm ieTvpFloatLittleEndian_IEEE754_dBm1 = new IeTvpFloatLittleEndian_IEEE754_dBm();
						ieTvpFloatLittleEndian_IEEE754_dBm1.Decode( frame, cursor, context );
			this.RSCP = ieTvpFloatLittleEndian_IEEE754_dBm1;
			this.TXdiversity = frame.Data.ToUInt16LittleEndian( cursor );
			List<IePathSearcherNORRIRADataA2Item> ieePathSearcherNORRIRADataA2Items = new List<IePathSearcherNORRIRADataA2Item>(12);
				for (int i = 0; i < 12 && cursor.BitsLeft >= 6 * 8; i++ )
				{
				IePathSearcherNORRIRADataA2Item ieePathSearcherNORRIRADataA2Item = new IePathSearcherNORRIRADataA2Item();
				ieePathSearcherNORRIRADataA2Item.Decode( frame, cursor, context );
				ieePathSearcherNORRIRADataA2Items.Add(ieePathSearcherNORRIRADataA2Item);};
			this.PathInformation = new ReadOnlyCollection<IePathSearcherNORRIRADataA2Item>( ieePathSearcherNORRIRADataA2Items );
		}

			#endregion

		#endregion
	}


#endregion
}

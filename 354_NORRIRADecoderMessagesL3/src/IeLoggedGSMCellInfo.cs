using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// 
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public partial class IeLoggedGSMCellInfo
	{
		
	
		/// <summary>
		/// 
		/// </summary>
		public IePLMN_Identity plmn_Identity
		{
			get;
			internal set;
		}
			
		
		private ReadOnlyCollection<byte> m__BitStringArray_lac;
		/// <summary>
		/// Array of 16 byte
		/// </summary>
		public ReadOnlyCollection<byte> _BitStringArray_lac
		{
			get
			{
				if (m__BitStringArray_lac == null)
				{ 
					m__BitStringArray_lac = new ReadOnlyCollection<byte>(new List<byte>() { });
				}
				return m__BitStringArray_lac;
			}
			internal set
			{
				m__BitStringArray_lac = value;
			}
		}
		
		private ReadOnlyCollection<byte> m__BitStringArray_gsmCellIdentity;
		/// <summary>
		/// Array of 16 byte
		/// </summary>
		public ReadOnlyCollection<byte> _BitStringArray_gsmCellIdentity
		{
			get
			{
				if (m__BitStringArray_gsmCellIdentity == null)
				{ 
					m__BitStringArray_gsmCellIdentity = new ReadOnlyCollection<byte>(new List<byte>() { });
				}
				return m__BitStringArray_gsmCellIdentity;
			}
			internal set
			{
				m__BitStringArray_gsmCellIdentity = value;
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		public IeBCCH_ARFCN bcch_ARFCN
		{
			get;
			internal set;
		}
			
		
		/// <summary>
		/// 
		/// </summary>
		public Frequency_Band bandIndicator
		{
			get;
			internal set;
		}
			
		
		/// <summary>
		/// 
		/// </summary>
		public IeBSIC bsic
		{
			get;
			internal set;
		}
			
		/// <summary>
		/// 
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
	
					var iePLMN_Identity  = new IePLMN_Identity();
			iePLMN_Identity.Decode(frame, cursor, context);
			this.plmn_Identity = iePLMN_Identity;
			
						{
			var bitStringArray = new List<byte>(16);
			for (int i = 0; i < 16; i++)
			{
			    bitStringArray.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1));
			}
				_BitStringArray_lac= new ReadOnlyCollection<byte>(bitStringArray);
				}
						{
			var bitStringArray = new List<byte>(16);
			for (int i = 0; i < 16; i++)
			{
			    bitStringArray.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1));
			}
				_BitStringArray_gsmCellIdentity= new ReadOnlyCollection<byte>(bitStringArray);
				}
						var ieBCCH_ARFCN  = new IeBCCH_ARFCN();
			ieBCCH_ARFCN.Decode(frame, cursor, context);
			this.bcch_ARFCN = ieBCCH_ARFCN;
			
						var ieEnum = (int)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
			this.bandIndicator= (Frequency_Band)ieEnum;
						var ieBSIC  = new IeBSIC();
			ieBSIC.Decode(frame, cursor, context);
			this.bsic = ieBSIC;
			
					}
		
	
	}
}

namespace NORRIRA.Decoder.Messages.L3Eps
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.CodeDom.Compiler;
	using System.Collections.ObjectModel;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.DataModel;
	using NORRIRA.Core;
	using NORRIRA.Decoder.Framework;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeCellGlobalIdGERAN
	{
		IePLMN_Identity any;
		public IePLMN_Identity plmn_Identity
		{
			get { return any; }
			internal set { any = value; }
		}
		ReadOnlyCollection<byte>	m__BitStringArray_locationAreaCode;
		public ReadOnlyCollection<byte>	_BitStringArray_locationAreaCode
		{
			get
			{
				if ( m__BitStringArray_locationAreaCode != null)
				{
					return m__BitStringArray_locationAreaCode;
				}
				m__BitStringArray_locationAreaCode = new ReadOnlyCollection<byte>(new List<byte>());
				return m__BitStringArray_locationAreaCode;
			}
			internal set{ m__BitStringArray_locationAreaCode = value;}
			
		}
		ReadOnlyCollection<byte>	m__BitStringArray_cellIdentity;
		public ReadOnlyCollection<byte>	_BitStringArray_cellIdentity
		{
			get
			{
				if ( m__BitStringArray_cellIdentity != null)
				{
					return m__BitStringArray_cellIdentity;
				}
				m__BitStringArray_cellIdentity = new ReadOnlyCollection<byte>(new List<byte>());
				return m__BitStringArray_cellIdentity;
			}
			internal set{ m__BitStringArray_cellIdentity = value;}
			
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IePLMN_Identity	l_IePLMN_Identity_13321 = new IePLMN_Identity();
			l_IePLMN_Identity_13321.Decode(frame, cursor, context);
			plmn_Identity = l_IePLMN_Identity_13321;
			System.Collections.Generic.List<Byte> _locationAreaCode = new System.Collections.Generic.List<byte>(16);
			int index_itr_c2182f34_60ce_4de5_b66d_1f6a6a881dda;
			for ( index_itr_c2182f34_60ce_4de5_b66d_1f6a6a881dda = 0; index_itr_c2182f34_60ce_4de5_b66d_1f6a6a881dda < 16; index_itr_c2182f34_60ce_4de5_b66d_1f6a6a881dda++)
			{
				_locationAreaCode.Add((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
			}
			_BitStringArray_locationAreaCode = new ReadOnlyCollection<byte>(_locationAreaCode);
			System.Collections.Generic.List<Byte> _cellIdentity = new System.Collections.Generic.List<byte>(16);
			for ( int index_itr_4a64bddd_cec1_447e_8858_fe9705706c59 = 0; index_itr_4a64bddd_cec1_447e_8858_fe9705706c59 < 16; index_itr_4a64bddd_cec1_447e_8858_fe9705706c59++)
			{
				_cellIdentity.Add((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
			}
			_BitStringArray_cellIdentity = new ReadOnlyCollection<byte>(_cellIdentity);
		}
	}
}

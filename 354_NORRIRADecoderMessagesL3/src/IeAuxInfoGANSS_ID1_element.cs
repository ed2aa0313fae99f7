#pragma warning disable 109, 114, 219, 429, 168, 162
namespace NORRIRA.Decoder.Messages.L3{
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
    
    [Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeAuxInfoGANSS_ID1_element
	{
		public byte svID { get; internal set; }
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_signalsAvailable = null;
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_signalsAvailable 
		{ 
			get 
			{
				if(m__BitStringArray_signalsAvailable == null)
				{
					m__BitStringArray_signalsAvailable = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
				}
				return m__BitStringArray_signalsAvailable;
			}	
			internal set
			{
				m__BitStringArray_signalsAvailable = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			byte svID_ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			svID = svID_;
			System.Collections.Generic.List<byte> _BitStringArray_signalsAvailable_ = new System.Collections.Generic.List<byte>(8);
			for(int _BitStringArray_signalsAvailable_indexer = 0; _BitStringArray_signalsAvailable_indexer < 8; _BitStringArray_signalsAvailable_indexer++)
			{
				byte _BitStringArray_signalsAvailable_element = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				_BitStringArray_signalsAvailable_.Add(_BitStringArray_signalsAvailable_element);
			}
			_BitStringArray_signalsAvailable = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_signalsAvailable_);
		}
	}
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary></summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAnsi_41_IDNNS
	{
		private ReadOnlyCollection<byte> m__BitStringArray_Ansi_41_IDNNS;
		/// <summary></summary>
		public ReadOnlyCollection<byte> _BitStringArray_Ansi_41_IDNNS
		{
			get
			{
				if (m__BitStringArray_Ansi_41_IDNNS == null)
				{ m__BitStringArray_Ansi_41_IDNNS = new ReadOnlyCollection<byte>(new List<byte>()); }
				return m__BitStringArray_Ansi_41_IDNNS;
			}
			internal set
			{ m__BitStringArray_Ansi_41_IDNNS = value; }
		}
		/// <summary></summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			const int BitStringArraySize_Ansi_41_IDNNS = 14;
			List<byte> _BitStringArray_Ansi_41_IDNNSTempList;
			_BitStringArray_Ansi_41_IDNNSTempList = new List<byte>(BitStringArraySize_Ansi_41_IDNNS);
			for (int ArrayIndex = 0; ArrayIndex < BitStringArraySize_Ansi_41_IDNNS; ArrayIndex++)
			{
				_BitStringArray_Ansi_41_IDNNSTempList.Add((byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
			}
			_BitStringArray_Ansi_41_IDNNS = new ReadOnlyCollection<byte>(_BitStringArray_Ansi_41_IDNNSTempList);
		}
	}
}

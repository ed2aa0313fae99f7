using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <remarks>
	/// Generated from EMPSL version 2.0
	/// </remarks>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSeqOfSystemInfoAssistBTS
	{
	    /// <summary>
	    /// Number of elements in the sequence.
	    /// </summary>
	    public byte _tmp_size
	    {
	        get;
	        internal set;
	    }

	    /// <summary>
	    /// Sequence of 32 or less datafields.
	    /// </summary>
	    public ReadOnlyCollection<IeSystemInfoAssistBTS> _tmp
	    {
	        get { return m__tmp ?? (m__tmp = new ReadOnlyCollection<IeSystemInfoAssistBTS>(new List<IeSystemInfoAssistBTS>())); }
	        internal set { m__tmp = value; }
	    }
	    private ReadOnlyCollection<IeSystemInfoAssistBTS> m__tmp;

	    /// <summary>
	    /// Decode the data-frame.
	    /// </summary>
	    /// <param name="frame">Data-frame to be decoded.</param>
	    /// <param name="cursor">Cursor from where the datafield appears.</param>
	    /// <param name="context">Holds the client context in which decoding is going on.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
_tmp_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
int size = _tmp_size > 32 ? 32 : _tmp_size;
var _tmp = new List<IeSystemInfoAssistBTS>(size);
for (int i=0; i < 32 && i < _tmp_size ; i++)
{
var decoder_tmp = new IeSystemInfoAssistBTS();
decoder_tmp.Decode(frame, cursor, context);
_tmp.Add(decoder_tmp);
}
this._tmp = new ReadOnlyCollection<IeSystemInfoAssistBTS>(_tmp);
		}
	}
}

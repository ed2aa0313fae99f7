using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <remarks>
	/// Generated from EMPSL version 2.0
	/// </remarks>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMsrAssistData
	{
	    public IeSeqOfMsrAssistBTS msrAssistList
	    {
	        get;
	        internal set;
	    }

	    /// <summary>
	    /// Decode the data-frame.
	    /// </summary>
	    /// <param name="frame">Data-frame to be decoded.</param>
	    /// <param name="cursor">Cursor from where the datafield appears.</param>
	    /// <param name="context">Holds the client context in which decoding is going on.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
var decoder_msrAssistList = new IeSeqOfMsrAssistBTS();
decoder_msrAssistList.Decode(frame, cursor, context);
msrAssistList = decoder_msrAssistList;
		}
	}
}

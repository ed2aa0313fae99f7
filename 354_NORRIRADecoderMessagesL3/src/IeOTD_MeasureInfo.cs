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
	public class IeOTD_MeasureInfo
	{
	    public byte bOpt_otdMsrRestSets
	    {
	        get;
	        internal set;
	    }

	    public IeOTD_MsrElementFirst otdMsrFirstSets
	    {
	        get;
	        internal set;
	    }

	    public IeSeqOfOTD_MsrElementRest OptionalotdMsrRestSets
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
bOpt_otdMsrRestSets = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
var decoder_otdMsrFirstSets = new IeOTD_MsrElementFirst();
decoder_otdMsrFirstSets.Decode(frame, cursor, context);
otdMsrFirstSets = decoder_otdMsrFirstSets;
if(bOpt_otdMsrRestSets == 1)
{
var decoder_otdMsrRestSets = new IeSeqOfOTD_MsrElementRest();
decoder_otdMsrRestSets.Decode(frame, cursor, context);
OptionalotdMsrRestSets = decoder_otdMsrRestSets;
}
		}
	}
}

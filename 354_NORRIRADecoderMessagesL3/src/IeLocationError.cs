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
	public class IeLocationError
	{
	    public byte bOpt_additionalAssistanceData
	    {
	        get;
	        internal set;
	    }

	    public byte bExtBit
	    {
	        get;
	        internal set;
	    }

	    public IeAsn1NonNegWholeNumber OptionallocErrorExt
	    {
	        get;
	        internal set;
	    }

	    [Serializable]
	    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	    public class TagNoLocErrorReason_Extension
	    {
	        public byte locErrorReason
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
locErrorReason = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
		}
	    public TagNoLocErrorReason_Extension OptionalNoLocErrorReason_Extension
	    {
	        get;
	        internal set;
	    }

	    public IeAdditionalAssistanceData OptionaladditionalAssistanceData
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
bOpt_additionalAssistanceData = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
bExtBit = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
if(bExtBit == 1)
{
var decoder_locErrorExt = new IeAsn1NonNegWholeNumber();
decoder_locErrorExt.Decode(frame, cursor, context);
OptionallocErrorExt = decoder_locErrorExt;
}
else
{
var decoder_NoLocErrorReason_Extension = new TagNoLocErrorReason_Extension();
decoder_NoLocErrorReason_Extension.Decode(frame, cursor, context);
OptionalNoLocErrorReason_Extension = decoder_NoLocErrorReason_Extension;
}
if(bOpt_additionalAssistanceData == 1)
{
var decoder_additionalAssistanceData = new IeAdditionalAssistanceData();
decoder_additionalAssistanceData.Decode(frame, cursor, context);
OptionaladditionalAssistanceData = decoder_additionalAssistanceData;
}
		}
	}
}

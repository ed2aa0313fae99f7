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
	public class IeLocationInfo
	{
	    [Serializable]
	    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	    public class TaggpsTOW_1
	    {
	        public uint gpsTOW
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
gpsTOW = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
			}
		}

	    public byte bOpt_gpsTOW
	    {
	        get;
	        internal set;
	    }

	    public ushort refFrame
	    {
	        get;
	        internal set;
	    }

	    public TaggpsTOW_1 OptionalgpsTOW_1
	    {
	        get;
	        internal set;
	    }

	    public byte fixType
	    {
	        get;
	        internal set;
	    }

	    public IeExt_GeographicalInformation posEstimate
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
bOpt_gpsTOW = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
refFrame = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
if(bOpt_gpsTOW == 1)
{
var decoder_gpsTOW_1 = new TaggpsTOW_1();
decoder_gpsTOW_1.Decode(frame, cursor, context);
OptionalgpsTOW_1 = decoder_gpsTOW_1;
}
fixType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
var decoder_posEstimate = new IeExt_GeographicalInformation();
decoder_posEstimate.Decode(frame, cursor, context);
posEstimate = decoder_posEstimate;
		}
	}
}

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
	public class IeReferenceAssistData
	{
	    public byte bOpt_btsPosition
	    {
	        get;
	        internal set;
	    }

	    public ushort bcchCarrier
	    {
	        get;
	        internal set;
	    }

	    public byte bsic
	    {
	        get;
	        internal set;
	    }

	    public byte timeSlotScheme
	    {
	        get;
	        internal set;
	    }

	    public IeExt_GeographicalInformation OptionalbtsPosition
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
bOpt_btsPosition = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
bcchCarrier = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
bsic = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
timeSlotScheme = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
if(bOpt_btsPosition == 1)
{
var decoder_btsPosition = new IeExt_GeographicalInformation();
decoder_btsPosition.Decode(frame, cursor, context);
OptionalbtsPosition = decoder_btsPosition;
}
		}
	}
}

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
	public class IeMsrPosition_Req
	{
	    public byte bExtBit
	    {
	        get;
	        internal set;
	    }

	    public byte bOpt_referenceAssistData
	    {
	        get;
	        internal set;
	    }

	    public byte bOpt_msrAssistData
	    {
	        get;
	        internal set;
	    }

	    public byte bOpt_systemInfoAssistData
	    {
	        get;
	        internal set;
	    }

	    public byte bOpt_gps_AssistData
	    {
	        get;
	        internal set;
	    }

	    public byte bOpt_extensionContainer
	    {
	        get;
	        internal set;
	    }

	    public IePositionInstruct positionInstruct
	    {
	        get;
	        internal set;
	    }

	    public IeReferenceAssistData OptionalreferenceAssistData
	    {
	        get;
	        internal set;
	    }

	    public IeMsrAssistData OptionalmsrAssistData
	    {
	        get;
	        internal set;
	    }

	    public IeSystemInfoAssistData OptionalsystemInfoAssistData
	    {
	        get;
	        internal set;
	    }

	    public IeGPS_AssistData Optionalgps_AssistData
	    {
	        get;
	        internal set;
	    }

	    public IeExtensionContainer OptionalextensionContainer
	    {
	        get;
	        internal set;
	    }

	    public IeMsrPosition_Req_Extension OptionalmsrPosition_Req_Extension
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
bExtBit = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
bOpt_referenceAssistData = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
bOpt_msrAssistData = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
bOpt_systemInfoAssistData = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
bOpt_gps_AssistData = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
bOpt_extensionContainer = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
var decoder_positionInstruct = new IePositionInstruct();
decoder_positionInstruct.Decode(frame, cursor, context);
positionInstruct = decoder_positionInstruct;
if(bOpt_referenceAssistData == 1)
{
var decoder_referenceAssistData = new IeReferenceAssistData();
decoder_referenceAssistData.Decode(frame, cursor, context);
OptionalreferenceAssistData = decoder_referenceAssistData;
}
if(bOpt_msrAssistData == 1)
{
var decoder_msrAssistData = new IeMsrAssistData();
decoder_msrAssistData.Decode(frame, cursor, context);
OptionalmsrAssistData = decoder_msrAssistData;
}
if(bOpt_systemInfoAssistData == 1)
{
var decoder_systemInfoAssistData = new IeSystemInfoAssistData();
decoder_systemInfoAssistData.Decode(frame, cursor, context);
OptionalsystemInfoAssistData = decoder_systemInfoAssistData;
}
if(bOpt_gps_AssistData == 1)
{
var decoder_gps_AssistData = new IeGPS_AssistData();
decoder_gps_AssistData.Decode(frame, cursor, context);
Optionalgps_AssistData = decoder_gps_AssistData;
}
if(bOpt_extensionContainer == 1)
{
var decoder_extensionContainer = new IeExtensionContainer();
decoder_extensionContainer.Decode(frame, cursor, context);
OptionalextensionContainer = decoder_extensionContainer;
}
if(bExtBit == 1)
{
var decoder_msrPosition_Req_Extension = new IeMsrPosition_Req_Extension();
decoder_msrPosition_Req_Extension.Decode(frame, cursor, context);
OptionalmsrPosition_Req_Extension = decoder_msrPosition_Req_Extension;
}
		}
	}
}

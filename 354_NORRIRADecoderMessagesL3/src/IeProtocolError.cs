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
	public class IeProtocolError
	{
	    public byte bExtBit
	    {
	        get;
	        internal set;
	    }

	    public byte bOpt_extensionContainer
	    {
	        get;
	        internal set;
	    }

	    public byte bExtBitEC
	    {
	        get;
	        internal set;
	    }

	    public IeAsn1NonNegWholeNumber OptionalerrorCauseExt
	    {
	        get;
	        internal set;
	    }

	    [Serializable]
	    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	    public class TagNoErrorCause_Extension
	    {
	        public byte errorCause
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
errorCause = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
		}
	    public TagNoErrorCause_Extension OptionalNoErrorCause_Extension
	    {
	        get;
	        internal set;
	    }

	    public IeExtensionContainer OptionalextensionContainer
	    {
	        get;
	        internal set;
	    }

	    public IeAsn1OpenTypeExt Optionalextension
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
bOpt_extensionContainer = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
bExtBitEC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
if(bExtBitEC == 1)
{
var decoder_errorCauseExt = new IeAsn1NonNegWholeNumber();
decoder_errorCauseExt.Decode(frame, cursor, context);
OptionalerrorCauseExt = decoder_errorCauseExt;
}
else
{
var decoder_NoErrorCause_Extension = new TagNoErrorCause_Extension();
decoder_NoErrorCause_Extension.Decode(frame, cursor, context);
OptionalNoErrorCause_Extension = decoder_NoErrorCause_Extension;
}
if(bOpt_extensionContainer == 1)
{
var decoder_extensionContainer = new IeExtensionContainer();
decoder_extensionContainer.Decode(frame, cursor, context);
OptionalextensionContainer = decoder_extensionContainer;
}
if(bExtBit == 1)
{
var decoder_extension = new IeAsn1OpenTypeExt();
decoder_extension.Decode(frame, cursor, context);
Optionalextension = decoder_extension;
}
		}
	}
}

using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.HiSilicon
{

	public partial class HiSiliconAtPacketInterfaceRequest
	{
		/// <summary>
        /// Decodes the message
        /// </summary>
        /// <param name="frame">Buffer to read from</param>
        /// <param name="cursor">Position in buffer to read from</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // This must run first. The string starts at the cursor position it leaves, and
            // ParamSize is only read after it.
            base.DecodeMessage(frame, cursor, context);
			
            {
                var fieldValue = new IeAsciiString_8bit();
                // Unlike the other fields, this string gets ParamSize from the base class as its
                // length. It is read here, after the base decode has run.
                fieldValue.Decode(frame, cursor, context, ParamSize);
                AtCommandRequestStream = fieldValue;
            }
        }
	}
}

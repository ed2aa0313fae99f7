using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{

	public partial class HiSiliconL2PdcpChangeAlgorithm
	{
		/// <summary>
        /// Decodes the message
        /// </summary>
        /// <param name="frame">Buffer to read from</param>
        /// <param name="cursor">Position in buffer to read from</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Only the base data is decoded, because this message declares no fields. Any field
            // added later must be read after this call.
            base.DecodeMessage(frame, cursor, context);
        }
	}
}

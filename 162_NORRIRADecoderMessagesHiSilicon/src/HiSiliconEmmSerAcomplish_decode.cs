using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{

	public partial class HiSiliconEmmSerAcomplish
	{
		/// <summary>
        /// Decodes the message
        /// </summary>
        /// <param name="frame">Buffer to read from</param>
        /// <param name="cursor">Position in buffer to read from</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base call is the entire decode, because this message declares no fields. Any new
            // field belongs after it.
            base.DecodeMessage(frame, cursor, context);
        }
	}
}

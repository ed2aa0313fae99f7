using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{

	public partial class HiSiliconRrcCellSearchAnyCell
	{
		/// <summary>
        /// Decodes the message
        /// </summary>
        /// <param name="frame">Buffer to read from</param>
        /// <param name="cursor">Position in buffer to read from</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base call does all the decoding, since this message defines no fields. New
            // fields would follow this call.
            base.DecodeMessage(frame, cursor, context);
        }
	}
}

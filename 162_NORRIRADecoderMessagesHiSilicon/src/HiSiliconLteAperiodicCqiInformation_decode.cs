using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{

	public partial class HiSiliconLteAperiodicCqiInformation
	{
		/// <summary>
        /// Decodes the message
        /// </summary>
        /// <param name="frame">Buffer to read from</param>
        /// <param name="cursor">Position in buffer to read from</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base call must come first. The CQI field starts at the cursor position it
            // leaves.
            base.DecodeMessage(frame, cursor, context);
			
            {
                var fieldValue = new IeAperiodicCqiInformation();
                fieldValue.Decode(frame, cursor, context);
                // This is set only after Decode returns. If Decode throws, the property keeps its
                // earlier value.
                AperiodicCqiInformation = fieldValue;
            }
        }
	}
}

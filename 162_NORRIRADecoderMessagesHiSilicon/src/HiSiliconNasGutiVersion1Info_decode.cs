using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.HiSilicon
{

	public partial class HiSiliconNasGutiVersion1Info
	{
		/// <summary>
        /// Decodes the message
        /// </summary>
        /// <param name="frame">Buffer to read from</param>
        /// <param name="cursor">Position in buffer to read from</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base call must run first, because the field below starts reading wherever the
            // base leaves the cursor.
            base.DecodeMessage(frame, cursor, context);
			
            {
                var fieldValue = new IeUeNasGuti();
                fieldValue.Decode(frame, cursor, context);
                // This is assigned only after Decode returns, so an exception leaves the property
                // at its earlier value.
                UeNasGuti = fieldValue;
            }
        }
	}
}

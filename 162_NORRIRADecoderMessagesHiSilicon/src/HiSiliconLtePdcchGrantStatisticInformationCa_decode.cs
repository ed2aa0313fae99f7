using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{

	public partial class HiSiliconLtePdcchGrantStatisticInformationCa
	{
		/// <summary>
        /// Decodes the message
        /// </summary>
        /// <param name="frame">Buffer to read from</param>
        /// <param name="cursor">Position in buffer to read from</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base decode runs first. The statistics field is read from where it leaves the
            // cursor.
            base.DecodeMessage(frame, cursor, context);
			
            {
                var fieldValue = new IePdcchGrantStatisticInformationCa();
                fieldValue.Decode(frame, cursor, context);
                // This is assigned only after Decode returns, so a failing decode leaves the
                // previous value in place.
                PdcchGrantStatisticInformationCa = fieldValue;
            }
        }
	}
}

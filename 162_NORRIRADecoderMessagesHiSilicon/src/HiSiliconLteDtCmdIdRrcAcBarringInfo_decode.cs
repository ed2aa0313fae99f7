using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.HiSilicon
{

	public partial class HiSiliconLteDtCmdIdRrcAcBarringInfo
	{
		/// <summary>
        /// Decodes the message
        /// </summary>
        /// <param name="frame">Buffer to read from</param>
        /// <param name="cursor">Position in buffer to read from</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base decode comes first. The barring field is read from the cursor position it
            // leaves behind.
            base.DecodeMessage(frame, cursor, context);
			
            {
                var fieldValue = new IeAcBarringInfo();
                fieldValue.Decode(frame, cursor, context);
                // This is set only once Decode has returned. If it throws, the property keeps its
                // previous value.
                AcBarringInfo = fieldValue;
            }
        }
	}
}

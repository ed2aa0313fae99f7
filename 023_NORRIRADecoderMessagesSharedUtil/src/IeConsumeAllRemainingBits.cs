using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// This class is used internally only to FORCE the automatically generated code to ignore padding issues.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeConsumeAllRemainingBits
    {
        /// <summary>
        /// Decode.
        /// </summary>
        /// <param name="frame">frame.</param>
        /// <param name="cursor">cursor.</param>
        /// <param name="context">context.</param>
        [SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Should be static, we can't make it static")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            context.SetInformationElementBoolean(DecoderContextInformationBoolean.IgnoreBitLimits, true);
            cursor.BitPosition += cursor.BitsLeft;
        }
    }
}

using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// This class is the workaround for PDFC defect 251868. It should force the first IeIsObligatory to fail. If we decode past that first element, this should fail. Effectively, it prohibits NOTHING from being decoded.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeForcedError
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
            throw new InvalidOperationException("This should not be thrown. If it is, then PDFC defect 251868 has been fixed");
        }
    }
}

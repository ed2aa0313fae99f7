/*
 * Decodes an element whose only content is an IeBSICReported. That nested object reads its own
 * bits from the shared cursor, and the property is set only after its Decode returns.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellToReport
    {
        #region Members

        public IeBSICReported bsicReported { get; internal set; }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // A fresh instance is built on every call, so decoding again replaces bsicReported
            // rather than updating the earlier object.
            IeBSICReported Datum00 = new IeBSICReported();
            Datum00.Decode(frame, cursor, context);
            bsicReported = Datum00;
        }
        #endregion

        #region Constructor
        #endregion

    }
}

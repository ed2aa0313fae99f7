/*
 * Decodes a radio access capability extension whose only content is an FDD band capability list.
 * The nested element reads its own bits from the shared cursor.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapability_va40ext
    {
        #region Members

        public IeUE_RadioAccessCapabBandFDDList4 ue_RadioAccessCapabBandFDDList4 { get; internal set; }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // A new list object is created on every Decode, so a previous result is replaced
            // rather than merged.
            IeUE_RadioAccessCapabBandFDDList4 Datum00 = new IeUE_RadioAccessCapabBandFDDList4();
            Datum00.Decode(frame, cursor, context);
            ue_RadioAccessCapabBandFDDList4 = Datum00;
        }
        #endregion

        #region Constructor
        #endregion

    }
}

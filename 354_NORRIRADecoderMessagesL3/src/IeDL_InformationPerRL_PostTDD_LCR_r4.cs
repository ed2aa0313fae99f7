/*
 * Decodes a per-radio-link downlink element as two nested parts, the primary CCPCH info and then
 * the DPCH info. Both read in turn from the same cursor.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_InformationPerRL_PostTDD_LCR_r4
    {
        #region Members

        public IePrimaryCCPCH_InfoPostTDD_LCR_r4 primaryCCPCH_Info { get; internal set; }

        public IeDL_DPCH_InfoPerRL_PostTDD_LCR_r4 dl_DPCH_InfoPerRL { get; internal set; }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The primary CCPCH info must come first because both parts consume bits from the
            // shared cursor in stream order. Swapping the two blocks would misalign every field
            // after them.
            IePrimaryCCPCH_InfoPostTDD_LCR_r4 Datum00 = new IePrimaryCCPCH_InfoPostTDD_LCR_r4();
            Datum00.Decode(frame, cursor, context);
            primaryCCPCH_Info = Datum00;

            IeDL_DPCH_InfoPerRL_PostTDD_LCR_r4 Datum01 = new IeDL_DPCH_InfoPerRL_PostTDD_LCR_r4();
            Datum01.Decode(frame, cursor, context);
            dl_DPCH_InfoPerRL = Datum01;
        }
        #endregion

        #region Constructor
        #endregion

    }
}

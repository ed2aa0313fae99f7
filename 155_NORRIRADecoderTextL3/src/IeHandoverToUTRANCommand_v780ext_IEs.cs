using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    using IdentityRepository = NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using TransmissionMode = System.Int32;

    /// <summary/>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHandoverToUTRANCommand_v780ext_IEs
    {
        /// <summary>
        /// Format the fields in the InformationElement.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_v780ext_IEs  ie, FormatData formatData, TextDecoderContext context)
        {
            System.String _hs_DSCH_TBSizeTable;
            if (ie.Optionalhs_DSCH_TBSizeTable.HasValue)
            {
                _hs_DSCH_TBSizeTable = String.Empty;
                _hs_DSCH_TBSizeTable = String.Format("{0}", Tables.HS_DSCH_TBSizeTableTable.Lookup(ie.Optionalhs_DSCH_TBSizeTable.Value));
                formatData.AddField("hs-DSCH-TBSizeTable", _hs_DSCH_TBSizeTable);
            }
        }

        /// <summary>
        /// Gets a string with the value of the fields in the InformationElement.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_v780ext_IEs  ie)
        {
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            text.Append(String.Empty);
            return text.ToString();
        }

        /// <summary>
        /// Gets the name of the InformationElement.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_v780ext_IEs  ie)
        {
            return "HandoverToUTRANCommand_v780ext_IEs";
        }

    }

}

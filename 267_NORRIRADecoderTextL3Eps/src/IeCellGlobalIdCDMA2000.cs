using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellGlobalIdCDMA2000 {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCellGlobalIdCDMA2000 ie, FormatData formatData, TextDecoderContext context) {
            string t0 = string.Empty;
            if (ie._choice_2 == 0) {
                t0 = "cellGlobalId1XRTT";
            }
            else if (ie._choice_2 == 1) {
                t0 = "cellGlobalIdHRPD";
            }
            else {
                t0 = "unknown choice";
            }

            formatData.AddField("choice", t0);
            if (ie.OptionalcellGlobalId1XRTT != null) {
                StringBuilder b2 = new StringBuilder();
                if (ie.OptionalcellGlobalId1XRTT._BitStringArray_cellGlobalId1XRTT != null) {
                    foreach (byte val in ie.OptionalcellGlobalId1XRTT._BitStringArray_cellGlobalId1XRTT) {
                        b2.Append(string.Format("{0}", val));
                    }
                }
                string t2 = b2.ToString();
                string t3 = string.Empty;
                if (ie.OptionalcellGlobalId1XRTT._BitStringArray_cellGlobalId1XRTT != null) {
                    formatData.BeginArray("cellGlobalId1XRTT", t2);
                    foreach (byte val in ie.OptionalcellGlobalId1XRTT._BitStringArray_cellGlobalId1XRTT) {
                        t3 =  string.Format("{0}", val)  ;
                        formatData.BeginArrayItem(t3);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.OptionalcellGlobalIdHRPD != null) {
                StringBuilder b2 = new StringBuilder();
                if (ie.OptionalcellGlobalIdHRPD._BitStringArray_cellGlobalIdHRPD != null) {
                    foreach (byte val in ie.OptionalcellGlobalIdHRPD._BitStringArray_cellGlobalIdHRPD) {
                        b2.Append(string.Format("{0}", val));
                    }
                }
                string t2 = b2.ToString();
                string t3 = string.Empty;
                if (ie.OptionalcellGlobalIdHRPD._BitStringArray_cellGlobalIdHRPD != null) {
                    formatData.BeginArray("cellGlobalIdHRPD", t2);
                    foreach (byte val in ie.OptionalcellGlobalIdHRPD._BitStringArray_cellGlobalIdHRPD) {
                        t3 =  string.Format("{0}", val)  ;
                        formatData.BeginArrayItem(t3);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCellGlobalIdCDMA2000 ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCellGlobalIdCDMA2000 ie) {
            return "IeCellGlobalIdCDMA2000";
        }
    }
}

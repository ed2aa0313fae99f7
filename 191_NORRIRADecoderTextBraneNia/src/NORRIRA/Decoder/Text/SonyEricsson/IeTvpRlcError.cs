#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

#endregion

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode(
        "EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpRlcError
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.BraneNia.IeTvpRlcError ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("RB Id",
                                ie.RBId);
            formatData.AddField("Direction",
                                string.Format("{0} - {1}",
                                              ie.Direction,
                                              TVPRLCErrorDirectionTypeTable.Lookup(
                                                  ie.Direction)));
            string alternateIndex = String.Empty;
            if (ie.Error != null)
            {
                formatData.BeginArray("Error",
                                      String.Empty);
                foreach (NORRIRA.Decoder.Messages.BraneNia.IeTvpRlcError.ErrorElement
                    error in ie.Error)
                {
                    formatData.BeginArrayItem(alternateIndex);
                    formatData.AddField("Error Type",
                                        string.Format("{0} - {1}",
                                                      error.ErrorType,
                                                      RlcErrorTypeTypeTable.Lookup(
                                                          error.ErrorType)));
                    formatData.AddField("Number Of Errors",
                                        error.NumberOfErrors);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static String GetValueText(
            this NORRIRA.Decoder.Messages.BraneNia.IeTvpRlcError ie)
        {
            return String.Empty;
        }

        public static String GetName(
            this NORRIRA.Decoder.Messages.BraneNia.IeTvpRlcError ie)
        {
            return "Tvp Rlc Error";
        }
    }
}

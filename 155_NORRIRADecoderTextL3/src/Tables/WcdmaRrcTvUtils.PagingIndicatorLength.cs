using System;
using System.Text;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.DataModel.Utils.Resources;
using NORRIRA.Decoder.Base;
using NORRIRA.Decoder.Formatting;
using NORRIRA.Decoder.Utils.Tokens;
using NORRIRA.Decoder.Formatting.SectionFormatters;
using NORRIRA.Decoder.Pdml;
using NORRIRA.Decoder.Text.Common;
using NORRIRA.Identity;
using NORRIRA.Decoder.Identity;
using NORRIRA.Decoder.Utils;
using NORRIRA.Decoder.Utils.ExceptionExtensions;
using NORRIRA.Decoder.Identity.Extensions;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PagingIndicatorLengthTable
    {
        public static string Lookup(PagingIndicatorLength key)
        {
            string tmpRes = String.Empty;
            if (!table.TryGetValue(key, out tmpRes))
            {
                if (Enum.IsDefined(typeof(PagingIndicatorLength), key))
                {
                    tmpRes = Enum.GetName(typeof(PagingIndicatorLength), key);
                }
                else
                {
                    tmpRes = "Undefined value";
                }
            }

            return tmpRes;
        }

        private static Dictionary<PagingIndicatorLength, string> table =
            new Dictionary<PagingIndicatorLength, string>()
            {
                { PagingIndicatorLength.pi4, "pi4" },
                { PagingIndicatorLength.pi8, "pi8" },
                { PagingIndicatorLength.pi16, "pi16" },
            };
    }
}

namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSSAssistanceData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSSAssistanceData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("H", ie.H);
            formatData.AddField("G", ie.G);
            formatData.AddField("F", ie.F);
            formatData.AddField("E", ie.E);
            formatData.AddField("D", ie.D);
            //case 3: Conversion of ENUMERATED values of Ie through TableLookUp - starts here
            formatData.AddField("GANSS Ionospheric Model", string.Format("({0}) {1}", ie.C, RequestebTableTypeTable.Lookup(ie.C)));
            formatData.AddField("Reference Location", string.Format("({0}) {1}", ie.B, RequestebTableTypeTable.Lookup(ie.B)));
            formatData.AddField("GANSS Reference Time", string.Format("({0}) {1}", ie.A, RequestebTableTypeTable.Lookup(ie.A)));
            formatData.AddField("GANSS Reference Measurement Information", string.Format("({0}) {1}", ie.L, RequestebTableTypeTable.Lookup(ie.L)));
            formatData.AddField("GANSS Almanac", string.Format("({0}) {1}", ie.K, RequestebTableTypeTable.Lookup(ie.K)));
            formatData.AddField("GANSS Differential Corrections", string.Format("({0}) {1}", ie.J, RequestebTableTypeTable.Lookup(ie.J)));
            formatData.AddField("GANSS Real-Time Integrity", string.Format("({0}) {1}", ie.I, RequestebTableTypeTable.Lookup(ie.I)));
            formatData.AddField("GANSS ID", ie.GANSS_ID);
            string strLAGDInd = string.Empty;
            if (ie.A == 0)
            {
                strLAGDInd = "More Requested GANSS Assistance Data is included in the IE";
            }
            else
            {
                strLAGDInd = "This Requested GANSS Assistance Data is the last one in the IE";
            }
            formatData.AddField("Last Requested GANSS Assistance Data indicator", strLAGDInd);
            formatData.AddField("Spare", ie.S);
            formatData.AddField(" GANSS Ephemeris Extension Check", string.Format("({0}) {1}", ie.R, RequestebTableTypeTable.Lookup(ie.R)));
            formatData.AddField("GANSS Data Bit Assistance", string.Format("({0}) {1}", ie.Q, RequestebTableTypeTable.Lookup(ie.Q)));
            formatData.AddField("GANSS Time Model GNSS-GNSS", string.Format("({0}) {1}", ie.P, RequestebTableTypeTable.Lookup(ie.P)));
            formatData.AddField("GANSS Time Model GNSS-UTC", string.Format("({0}) {1}", ie.O, RequestebTableTypeTable.Lookup(ie.O)));
            formatData.AddField("GANSS Ephemeris Extension", string.Format("({0}) {1}", ie.N, RequestebTableTypeTable.Lookup(ie.N)));
            formatData.AddField("GANSS Navigation Model", string.Format("({0}) {1}", ie.M, RequestebTableTypeTable.Lookup(ie.M)));
            formatData.AddField("spare", ie.spare);
            formatData.AddField("ExtLen", ie.ExtLen);
            formatData.BeginIE(IeHexString_8bit.GetName(ie.address), IeHexString_8bit.GetValueText(ie.address));
            IeHexString_8bit.FormatIE(ie.address, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSSAssistanceData ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeGANSSAssistanceData ie)
        {
			return "GANSS Assistance Data";
        }
    }
}

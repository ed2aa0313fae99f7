using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// Formatting of message L3L3EpsLpp IeARFCN_ValueEUTRA to text
    /// <summary>
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    static public class IeARFCN_ValueEUTRA
    {
        static public void FormatIE( this NORRIRA.Decoder.Messages.L3EpsLpp.IeARFCN_ValueEUTRA ie, FormatData formatData, TextDecoderContext context )
        {

        }

        /// <summary>
        /// Gets the formatted value text for message L3EpsLpp IeARFCN_ValueEUTRA 
        /// <summary>
        static public string GetValueText( this NORRIRA.Decoder.Messages.L3EpsLpp.IeARFCN_ValueEUTRA ie )
        {
            string result = string.Empty;
            result = string.Format("{0}", ie.ARFCN_ValueEUTRA);

            return result;
        }


        /// <summary>
        /// Gets the formatted name text for message L3EpsLpp IeARFCN_ValueEUTRA
        /// <summary>
        static public string GetName( this NORRIRA.Decoder.Messages.L3EpsLpp.IeARFCN_ValueEUTRA ie )
        {
            return "ARFCN-ValueEUTRA";
        }




    }
}

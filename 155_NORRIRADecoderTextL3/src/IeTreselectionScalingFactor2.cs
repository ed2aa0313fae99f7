using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using SM = NORRIRA.Decoder.Messages.SharedUtility;
using L3 = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;


namespace NORRIRA.Decoder.Text.L3
{
    using L3 = NORRIRA.Decoder.Messages.L3;
    /// <summary>
    /// 3GPP TS 25.331 V3.12.0 (2001-03)
    /// Word coded IE, Constant length
    /// </summary>
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class IeTreselectionScalingFactor2
    {
        //10.3.9.1	TreselectionScalingFactor2
        public static void FormatIE( this L3.IeTreselectionScalingFactor2 ie, FormatData formatData, TextDecoderContext context )
        {
        }

        public static string GetValueText( this L3.IeTreselectionScalingFactor2 ie )
        {
            string Value = string.Empty;
            Value = string.Format( "{0}",ie.TreselectionScalingFactor2 );
            return Value;
        }

        public static string GetName( this L3.IeTreselectionScalingFactor2 ie )
        {
            return "TreselectionScalingFactor2";
        }
    }
}

using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class IeSysInfoType3_v5c0ext_IEs
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v5c0ext_IEs ie, FormatData formatData, TextDecoderContext context )
        {
            if ( ie.OptionalcellSelectReselectInfoTreselectionScaling_v5c0ext != null )
            {
                formatData.BeginIE( "cellSelectReselectInfoTreselectionScaling-v5c0ext", IeCellSelectReselectInfoTreselectionScaling_v5c0ext.GetValueText( ie.OptionalcellSelectReselectInfoTreselectionScaling_v5c0ext ) );
                IeCellSelectReselectInfoTreselectionScaling_v5c0ext.FormatIE( ie.OptionalcellSelectReselectInfoTreselectionScaling_v5c0ext, formatData, context );
                formatData.EndIE();
            }
        }

        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v5c0ext_IEs ie )
        {
            return String.Empty;
        }

        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v5c0ext_IEs ie )
        {
            return "SysInfoType3_v5c0ext_IEs";
        }
    }
}

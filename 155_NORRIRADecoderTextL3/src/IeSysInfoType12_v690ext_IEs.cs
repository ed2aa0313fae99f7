using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType12_v690ext_IEs
    {
        #region FormatIE

        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeSysInfoType12_v690ext_IEs ie, FormatData formatData, TextDecoderContext context )
        {
    if ( ie.Optionaldummy != null )
    {
        formatData.BeginIE("dummy", IeDummy_InterFreqRACHReportingInfo.GetValueText(ie.Optionaldummy) );
        IeDummy_InterFreqRACHReportingInfo.FormatIE(ie.Optionaldummy, formatData, context);
                formatData.EndIE();
    }
        }
        #endregion

        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeSysInfoType12_v690ext_IEs ie )
        {
            string ieText = String.Empty;

            return ieText;
        }

        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeSysInfoType12_v690ext_IEs ie )
        {
            string ieName = "SysInfoType12_v690ext_IEs";

            return ieName;
        }
    }
}

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    using System.Workflow.ComponentModel;
    using System.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNavModelNAV_KeplerianSet
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3EpsLpp.IeNavModelNAV_KeplerianSet ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("navURA", ie.navURA);
            formatData.AddField("navFitFlag", ie.navFitFlag);
            formatData.AddField("navToe", ie.navToe);
            formatData.AddField("navOmega", ie.navOmega);
            formatData.AddField("navDeltaN", ie.navDeltaN);
            formatData.AddField("navM0", ie.navM0);
            formatData.AddField("navOmegaADot", ie.navOmegaADot);
            formatData.AddField("navE", ie.navE);
            formatData.AddField("navIDot", ie.navIDot);
            formatData.AddField("navAPowerHalf", ie.navAPowerHalf);
            formatData.AddField("navI0", ie.navI0);
            formatData.AddField("navOmegaA0", ie.navOmegaA0);
            formatData.AddField("navCrs", ie.navCrs);
            formatData.AddField("navCis", ie.navCis);
            formatData.AddField("navCus", ie.navCus);
            formatData.AddField("navCrc", ie.navCrc);
            formatData.AddField("navCic", ie.navCic);
            formatData.AddField("navCuc", ie.navCuc);
            if (ie.OptionaladdNAVparam != null)
            {
                formatData.AddField("ephemCodeOnL2", ie.OptionaladdNAVparam.ephemCodeOnL2);
                formatData.AddField("ephemL2Pflag", ie.OptionaladdNAVparam.ephemL2Pflag);
                formatData.AddField("reserved1", ie.OptionaladdNAVparam.reserved1);
                formatData.AddField("reserved2", ie.OptionaladdNAVparam.reserved2);
                formatData.AddField("reserved3", ie.OptionaladdNAVparam.reserved3);
                formatData.AddField("reserved4", ie.OptionaladdNAVparam.reserved4);
                formatData.AddField("ephemAODA", ie.OptionaladdNAVparam.ephemAODA);
            }
            if (ie.OptionalExtension != null)
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition,formatData,context);
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeNavModelNAV_KeplerianSet ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeNavModelNAV_KeplerianSet ie)
        {
            return "navModelNAV-KeplerianSet";
        }
    }
}

#pragma warning disable
namespace NORRIRA.Decoder.Text.L3Eps
{
    using System;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Contains many attributes:
    /// T3402, T3412, T3410, T3420, T3411, T3421
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_TimersAndConstants
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUE_TimersAndConstants ie, FormatData formatData, TextDecoderContext context)
        {
 
            //field for T3402
            string T3402s = string.Empty;

            switch (ie.t300)
            {
                case 0:
                    T3402s = "Running";
                    break;
                case 1:
                    T3402s = "Not Running";
                    break;
                case 2:
                    T3402s = "Timer does not apply";
                    break;
                case 3:
                    T3402s = "apply expiry timer T3402";
                    break;
                case 4:
                    T3402s = "apply expiry timer T3346";
                    break;
                case 5:
                    T3402s = "Used in Attach Process of IW3GPPEPC";
                    break;
                case 6:
                    T3402s = "Start timer on reception of T397 expiry";
                    break;
                case 7:
                    T3402s = "Does not apply";
                    break;
                default:
                    T3402s = string.Empty;
                    break;
            }
            formatData.AddField("T3402", T3402s);

            //field for T3412

            string T3412S1 = string.Empty;

            switch (ie.t301)
            {
                case 0:
                    T3412S1 = "1 second";
                    break;
                case 1:
                    T3412S1 = "2 second";
                    break;
                case 2:
                    T3412S1 = "30 second";
                    break;
                case 3:
                    T3412S1 = "1 minute";
                    break;
                case 4:
                    T3412S1 = "It is not used";
                    break;
                case 5:
                    T3412S1 = "5 minutes";
                    break;
                case 6:
                    T3412S1 = "Start timer on reception of T397 expiry";
                    break;
                case 7:
                    T3412S1 = "Does not apply";
                    break;
                default:
                    T3412S1 = string.Empty;
                    break;
            }
            formatData.AddField("T3412", T3412S1);

            //field for T3410
            string T3410s = string.Empty;
            switch (ie.t310)
            {
                case 0:
                    T3410s = "Running";
                    break;
                case 1:
                    T3410s = "Not Runnning";
                    break;
                case 2:
                    T3410s = "ssession management timer retry";
                    break;
                case 3:
                    T3410s = "mobility management timer retry";
                    break;
                case 4:
                    T3410s = "Half Duplex L2 Fails";
                    break;
                case 5:
                    T3410s = "It is not used";
                    break;
                case 6:
                    T3410s = "Does not apply";
                    break;
                default:
                    T3410s = string.Empty;
                    break;
            }
            formatData.AddField("T3410", T3410s);

            //field for T3420
            string T3420s = string.Empty;

            switch (ie.n310)
            {
                case 0:
                    T3420s = "ININITIAL_VALUEIATE_VALUE";
                    break;
                case 1:
                    T3420s = "Used in Attach Process of IWSZPEPC";
                    break;
                case 2:
                    T3420s = "Running";
                    break;
                case 3:
                    T3420s = "It is not used";
                    break;
                case 4:
                    T3420s = "It is not used";
                    break;
                case 5:
                    T3420s = "Used only inECCM";
                    break;
                case 6:
                    T3420s = "Used in SMS Form";
                    break;
                case 7:
                    T3420s = "It is not used";
                    break;
                default:
                    T3420s = string.Empty;
                    break;
            }
            formatData.AddField("T3420", T3420s);

            //field for T3411
            string T3411s = string.Empty;
            switch (ie.t311)
            {
                case 0:
                    T3411s = "Running";
                    break;
                case 1:
                    T3411s = "Not Runnning";
                    break;
                case 2:
                    T3411s = "Does not apply";
                    break;
                case 3:
                    T3411s = "mobility management timer retry";
                    break;
                case 4:
                    T3411s = "CSFB failure timer retry";
                    break;
                case 5:
                    T3411s = "Start timer on reception of T397 expiry";
                    break;
                case 6:
                    T3411s = "It is not used";
                    break;
                default:
                    T3411s = string.Empty;
                    break;
            }
            formatData.AddField("T3411", T3411s);

            //field for T3421
            string T3421s = string.Empty;
            switch (ie.n311)
            {
                case 0:
                    T3421s = "Idle";
                    break;
                case 1:
                    T3421s = "Used in Attach Process of IWSZPEPC";
                    break;
                case 2:
                    T3421s = "Does not apply";
                    break;
                case 3:
                    T3421s = "NORMAL_MODEIE";
                    break;
                case 4:
                    T3421s = "MAXIMUM_RANGEIG";
                    break;
                case 5:
                    T3421s = "Used only inECCM";
                    break;
                case 6:
                    T3421s = "Used in SMS Form";
                    break;
                case 7:
                    T3421s = "Per PLMN COUNTER TIMERS";
                    break;
                default:
                    T3421s = string.Empty;
                    break;
            }
            formatData.AddField("T3421", T3421s);


            if (ie.OptionalExtension != null)
                ie.OptionalExtension.UnknownExtensionAddition.FormatIE(formatData, context);
        }
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUE_TimersAndConstants ie) => String.Empty;
        public static System.String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUE_TimersAndConstants ie) => "UE_Timers_And_Constants";
    }
}

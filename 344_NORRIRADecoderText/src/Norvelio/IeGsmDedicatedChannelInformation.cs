namespace NORRIRA.Decoder.Text.Norvelio
{
    using global::System;
    using global::System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Norvelio;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmDedicatedChannelInformation
    {

        // IE: IeGsmDedicatedChannelInformation

        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeGsmDedicatedChannelInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("optional-after-time-and-timeslot-exists", ie.AfterTimeAndTimeslotExists);
            formatData.AddField("optional-speech-codec-exists", ie.SpeechCodecExists);
            formatData.AddField("optional-before-time-exists", ie.BeforeTimeExists);
            if (null != ie.OptionalAfter)
            {
                {
                    formatData.BeginIE(IeGsmChannelDescription.GetName(ie.OptionalAfter.AfterChannelDescription), IeGsmChannelDescription.GetValueText(ie.OptionalAfter.AfterChannelDescription));
                    IeGsmChannelDescription.FormatIE(ie.OptionalAfter.AfterChannelDescription, formatData, context);
                    formatData.EndIE();
                }
                formatData.AddField("after-timeslot-bitmap", ie.OptionalAfter.TimeslotBitmap);
            }
            
            if (null != ie.OptionalSpeech)
            {
                formatData.AddField("speech-codec", ie.OptionalSpeech.SpeechCodec);
            }

            {
                var formattedText = String.Empty;
                formattedText = string.Format("{0}", ie.ChannelType);
                formatData.AddField("channel-type", formattedText);
            }
            
            if (null != ie.OptionalBefore)
            {
                formatData.BeginIE(IeGsmChannelDescription.GetName(ie.OptionalBefore.BeforeChannelDescription), IeGsmChannelDescription.GetValueText(ie.OptionalBefore.BeforeChannelDescription));
                IeGsmChannelDescription.FormatIE(ie.OptionalBefore.BeforeChannelDescription, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeGsmDedicatedChannelInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeGsmDedicatedChannelInformation ie)
        {
            return "Dedicated Channel Information";
        }

    }
}

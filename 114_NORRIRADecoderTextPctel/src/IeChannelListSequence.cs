using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Pctel
{
    ///<summary>
    ///<para>Summary: Provides generated formatting with text message representation for IeChannelListSequence </para>
    ///<para>File: Text/Pctel/IeChannelListSequenceFormat.cs</para>
    ///<para>Generated from EMP</para>
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeChannelListSequence
    {
        /// <summary>
        /// Formats with text message representation for IeChannelListSequence.
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeChannelListSequence ie, FormatData formatData, TextDecoderContext context)
        {
            string instSep = string.Empty;
            // Format Block : IeChannelListSequence 'Channels'
            if (ie.Channels != null)
            {
                formatData.BeginArray("Channels", string.Empty);
                foreach(NORRIRA.Decoder.Messages.Pctel.IeChannelListSequence.ChannelsElement elem in ie.Channels)
                {
                    formatData.BeginArrayItem(instSep);
                    //ie: IeChannel
                    formatData.BeginIE(IeChannel.GetName(elem.Channel), IeChannel.GetValueText(elem.Channel));
                    IeChannel.FormatIE(elem.Channel, (FormatData)formatData, (TextDecoderContext)context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        // Get valuetext
        /// <summary>
        /// Get valuetext for IeChannelListSequence.
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeChannelListSequence ie)
        {
            string sValueText = string.Empty;
            return sValueText;
        }
        
        // Get name
        /// <summary>
        /// Get name for IeChannelListSequence.
        /// </summary>
        static public string GetName(this NORRIRA.Decoder.Messages.Pctel.IeChannelListSequence ie)
        {
            string sName = "Channel List Sequence";
            return sName;
        }
    }
}

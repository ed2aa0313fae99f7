/*
 * Writes a decoded EV-DO control channel MAC packet message into a FormatData tree. The public
 * FormatMessage checks the message's runtime type and hands a match to the private overload. That
 * overload decodes the message, runs an optional extra formatter found by name through reflection,
 * then adds the packet length and the packet bytes as a nested IE. Nothing is written when
 * decoding fails, yet the caller still sees success, because only the type test decides the return
 * value.
 */
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    [global::System.ComponentModel.DisplayNameAttribute("EV-DO Control Channel MAC Packets")]
    
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.Qualcomm1xEvdoControlChannelMacPackets)]
    
    public static class Qualcomm1xEvdoControlChannelMacPackets
    {
        
        
        /// <summary>
        /// Reads the decoded fields only after TryDecodeMessage returns true, so a message that
        /// fails to decode produces no output at all.
        /// </summary>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoControlChannelMacPackets message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if ( message.TryDecodeMessage() == true )
            {
                // The "Qualcomm1xEvdoControlChannelMacPacketsLI" method is looked up by name in
                // this assembly. When found, it is invoked as a static method with the same three
                // arguments, so its output lands ahead of the fields below. When it is absent, the
                // lookup returns null and the step is skipped.
                System.Reflection.MethodInfo methodInfo = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Qualcomm1xEvdoControlChannelMacPacketsLI", global::System.Reflection.Assembly.GetExecutingAssembly());
                if ( methodInfo != null )
                {
                    methodInfo.Invoke(
                    null, 
                    new object[] {
                    message, 
                    formatData, 
                    context});
                }
                formatData.AddField( "PacketLength", message.PacketLength );
                // BeginIE and EndIE must stay paired around FormatIE so the hex dump nests under
                // the IE's name and value text.
                formatData.BeginIE( IeHexString_8bit.GetName(message.ControlChannelMacPacket), IeHexString_8bit.GetValueText(message.ControlChannelMacPacket) );
                IeHexString_8bit.FormatIE(message.ControlChannelMacPacket, formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary>
        /// Returns false, writing nothing, when message is null or of another type. Returns true as
        /// soon as the cast succeeds, whether or not decoding then succeeds.
        /// </summary>
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formatSucceeded = false;
            global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoControlChannelMacPackets messageSpecialized = message as global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoControlChannelMacPackets;
            if ( messageSpecialized != null )
            {
                FormatMessage(messageSpecialized, formatData, context);
                formatSucceeded = true;
            }
            return formatSucceeded;
        }
    }
}

/*
 * Writes a decoded analog handoff message as six flat fields: the handoff type with its table
 * name, the change mask in decimal and hex, the voice channel, SCC, power level and system ID. The
 * public FormatMessage filters by runtime type. The private overload decodes, runs the optional
 * reflection-found formatter, then adds the fields.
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
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    [global::System.ComponentModel.DisplayNameAttribute("Analog Handoff")]
    
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.QualcommAnalogHandoff)]
    
    public static class QualcommAnalogHandoff
    {
        
        
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommAnalogHandoff message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // Fields are read only after a successful decode. Otherwise nothing is written.
            if ( message.TryDecodeMessage() == true )
            {
                // The optional "QualcommAnalogHandoffLI" formatter runs before the fields when it
                // is found in this assembly, and is skipped when the lookup returns null.
                System.Reflection.MethodInfo methodInfo = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("QualcommAnalogHandoffLI", global::System.Reflection.Assembly.GetExecutingAssembly());
                if ( methodInfo != null )
                {
                    methodInfo.Invoke(
                    null, 
                    new object[] {
                    message, 
                    formatData, 
                    context});
                }
                // The handoff type prints as its raw value followed by the AnalogHandoffTypeTable
                // name in parentheses.
                formatData.AddField( "HANDOFF_TYPE", string.Format( "{0} ({1})", message.HandoffType, AnalogHandoffTypeTable.Lookup( message.HandoffType ) ) );
                // The format string uses argument 0 twice, once plain and once as two-digit hex,
                // so a mask of 10 prints "10, 0A".
                formatData.AddField( "CHANGE_MASK", string.Format( "{0}, {0:X2}", message.ChangeMask, message.ChangeMask ) );
                formatData.AddField( "A120_VOICE_CHANNEL", message.AmpsVoiceChannel );
                formatData.AddField( "SCC", message.SCC );
                formatData.AddField( "POWER_LEVEL", message.PowerLevel );
                formatData.AddField( "SYSTEM_ID", message.SystemId );
            }
        }
        
        /// <summary>
        /// Returns false with no output for null or non-matching messages, and true once the cast
        /// succeeds.
        /// </summary>
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formatSucceeded = false;
            global::NORRIRA.Decoder.Messages.Qualcomm.QualcommAnalogHandoff messageSpecialized = message as global::NORRIRA.Decoder.Messages.Qualcomm.QualcommAnalogHandoff;
            if ( messageSpecialized != null )
            {
                FormatMessage(messageSpecialized, formatData, context);
                formatSucceeded = true;
            }
            return formatSucceeded;
        }
    }
}

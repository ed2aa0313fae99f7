/*
 * Writes a decoded EV-DO state message as nine flat fields, each pairing a raw state value with
 * its name from a lookup table in the form "value (name)". The public FormatMessage accepts any
 * Message, forwards only instances of the matching decoded type, and reports success from that
 * type test alone. The private overload decodes first, then runs an optional extra formatter found
 * by name through reflection, then adds the fields in a fixed order.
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
    
    [global::System.ComponentModel.DisplayNameAttribute("EV-DO State")]
    
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.Qualcomm1xEvdoState)]
    
    public static class Qualcomm1xEvdoState
    {
        
        
        /// <summary>
        /// Writes nothing if TryDecodeMessage fails.
        /// </summary>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoState message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if ( message.TryDecodeMessage() == true )
            {
                // When the "Qualcomm1xEvdoStateLI" method exists in this assembly, it runs first
                // with the same arguments. A null lookup result skips it.
                System.Reflection.MethodInfo methodInfo = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Qualcomm1xEvdoStateLI", global::System.Reflection.Assembly.GetExecutingAssembly());
                if ( methodInfo != null )
                {
                    methodInfo.Invoke(
                    null, 
                    new object[] {
                    message, 
                    formatData, 
                    context});
                }
                // Each field has its own table, so pairing a value with another field's table
                // would print the wrong state name. For a raw value of 2, the field reads "2"
                // followed by that table's text for 2 in parentheses.
                formatData.AddField( "AT_STATE", string.Format( "{0} ({1})", message.AtState, QualcommEvdoAtStateTable.Lookup( message.AtState ) ) );
                formatData.AddField( "SESSION_STATE", string.Format( "{0} ({1})", message.SessionState, QualcommEvdoSessionStateTable.Lookup( message.SessionState ) ) );
                formatData.AddField( "ALMP_STATE", string.Format( "{0} ({1})", message.AlmpState, QualcommEvdoAlmpStateTable.Lookup( message.AlmpState ) ) );
                formatData.AddField( "INIT_STATE", string.Format( "{0} ({1})", message.InitState, QualcommEvdoInitStateTable.Lookup( message.InitState ) ) );
                // The idle, connected, route update and overhead message states follow the same
                // value-plus-name pattern, each with its matching table.
                formatData.AddField( "IDLE_STATE", string.Format( "{0} ({1})", message.IdleState, QualcommEvdoIdleStateTable.Lookup( message.IdleState ) ) );
                formatData.AddField( "CONNECTED_STATE", string.Format( "{0} ({1})", message.ConnectedState, QualcommEvdoConnectedStateTable.Lookup( message.ConnectedState ) ) );
                formatData.AddField( "ROUTE_UPDATE_STATE", string.Format( "{0} ({1})", message.RouteUpdateState, QualcommEvdoRouteUpdateStateTable.Lookup( message.RouteUpdateState ) ) );
                formatData.AddField( "OVHD_MSG_STATE", string.Format( "{0} ({1})", message.OvhdMsgState, QualcommEvdoOvhdMsgStateTable.Lookup( message.OvhdMsgState ) ) );
                // The hybrid mode uses its own table in the same "value (name)" format as the
                // state fields above.
                formatData.AddField( "HDR_HYBRID_MODE", string.Format( "{0} ({1})", message.HdrHybridMode, QualcommEvdoHdrHybridModeTable.Lookup( message.HdrHybridMode ) ) );
            }
        }
        
        
        /// <summary>
        /// Returns false for a null message or another message type. Returns true once the cast
        /// works, whether or not the message then decodes.
        /// </summary>
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formatSucceeded = false;
            global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoState messageSpecialized = message as global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoState;
            if ( messageSpecialized != null )
            {
                FormatMessage(messageSpecialized, formatData, context);
                formatSucceeded = true;
            }
            return formatSucceeded;
        }
    }
}

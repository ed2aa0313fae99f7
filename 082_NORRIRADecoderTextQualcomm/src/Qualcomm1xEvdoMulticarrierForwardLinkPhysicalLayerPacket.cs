/*
 * Writes a decoded EV-DO multicarrier forward link physical layer packet message. The public
 * FormatMessage filters by runtime type. The private overload decodes the message, runs an
 * optional extra formatter found through reflection, and adds four header fields. It then emits
 * one array item per physical layer packet, holding its revision, length, carrier ID and data
 * bytes. The order of Begin and End calls on FormatData builds the nesting, so each Begin must be
 * matched by its End in the same branch.
 */
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    [global::System.ComponentModel.DisplayNameAttribute("EV-DO Multicarrier Forward Link Physical Layer Packet")]
    
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.Qualcomm1xEvdoMulticarrierForwardLinkPhysicalLayerPacket)]
    
    public static class Qualcomm1xEvdoMulticarrierForwardLinkPhysicalLayerPacket
    {
        
        
        /// <summary>
        /// Produces output only when TryDecodeMessage returns true.
        /// </summary>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierForwardLinkPhysicalLayerPacket message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if ( message.TryDecodeMessage() == true )
            {
                // Optional extra formatter looked up by name and invoked statically with the same
                // arguments, before the header fields. It is skipped when not found.
                System.Reflection.MethodInfo methodInfo = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Qualcomm1xEvdoMulticarrierForwardLinkPhysicalLayerPacketLI", global::System.Reflection.Assembly.GetExecutingAssembly());
                if ( methodInfo != null )
                {
                    methodInfo.Invoke(
                    null, 
                    new object[] {
                    message, 
                    formatData, 
                    context});
                }
                formatData.AddField( "Version", message.Version );
                formatData.AddField( "NumLogSequence", message.NumLogSequence );
                formatData.AddField( "HSTR", message.HSTR );
                // NUM_PHY_LAYER_PACKET shows the decoded count, while the array below walks the
                // PhyLayerpacket collection itself, so the number of items written comes from the
                // collection rather than from this field.
                formatData.AddField( "NUM_PHY_LAYER_PACKET", message.NumPhyLayerpacket );
                // The same empty key is passed to every array item, so items are told apart only
                // by their order.
                string key = string.Empty;
                // A null collection writes no PHY_LAYER_PACKET array at all, while an empty
                // collection writes an array with no items.
                if ( message.PhyLayerpacket != null )
                {
                    formatData.BeginArray("PHY_LAYER_PACKET", string.Empty);
                    foreach ( global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierForwardLinkPhysicalLayerPacket.PhyLayerpacketElement phyLayerpacketElement in message.PhyLayerpacket )
                    {
                        formatData.BeginArrayItem( key );
                        string valueRawText = string.Empty;
                        // PhysicalRevision is shown through QualcommPhysicalRevision_FLTable
                        // rather than as a bare number.
                        valueRawText = string.Format( "{0} rev{1:X2}", global::NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommPhysicalRevision_FLTable.Lookup( phyLayerpacketElement.PhysicalRevision ) );
                        formatData.AddField( "PhysicalRevision", valueRawText );
                        formatData.AddField( "Packet_Length", phyLayerpacketElement.PacketLength );
                        // Carrier ID and Data are each wrapped as IEs so their formatters' output
                        // nests inside the current array item. Both EndIE calls must come before
                        // EndArrayItem to keep the tree balanced.
                        formatData.BeginIE( IeQualcommCarrierID.GetName(phyLayerpacketElement.CarrierID), IeQualcommCarrierID.GetValueText(phyLayerpacketElement.CarrierID) );
                        IeQualcommCarrierID.FormatIE(phyLayerpacketElement.CarrierID, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE( NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(phyLayerpacketElement.Data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(phyLayerpacketElement.Data) );
                        NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(phyLayerpacketElement.Data, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        /// <summary>
        /// Returns false with no output for null or non-matching messages. Otherwise returns true
        /// once the cast succeeds, even if decoding inside the private overload fails.
        /// </summary>
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formatSucceeded = false;
            global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierForwardLinkPhysicalLayerPacket messageSpecialized = message as global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierForwardLinkPhysicalLayerPacket;
            if ( messageSpecialized != null )
            {
                FormatMessage(messageSpecialized, formatData, context);
                formatSucceeded = true;
            }
            return formatSucceeded;
        }
    }
}

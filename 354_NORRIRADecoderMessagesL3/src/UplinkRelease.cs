using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using IdentityRepositoryNamespace = NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using Type = System.Type;
using System.Linq;
using System.Reflection;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [ParentMessageAttribute(new byte[]{6,0,14},typeof(RrMessage))]
    [MessageAttribute(IdentityRepositoryNamespace.MessageIdentity.Intrinsic_L3_RR_UPLINK_RELEASE)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Uplink Release")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class UplinkRelease : NORRIRA.Decoder.Messages.L3.RrMessage
        {
            
            /// <summary>
            /// Identifies a message based on the Hierarchy Manager message data.
            /// </summary>
            /// <param name="manager">The Hierarchy Manager doing the identification.</param>
            /// <param name="cursor">The data cursor.</param>
            /// <param name="data">The message data to identify.</param>
            /// <param name="context">Context for message identification.</param>
            /// <returns>Decoded message, may return NULL if not recognized.</returns>
            protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
            {
            
                  return DecodedMessage.InternalCreateMessage(manager, data, typeof(UplinkRelease));
            }
        
            /// <summary>
            /// Creates a message based on the specified message identity.
            /// </summary>
            /// <param name="identity">The message identity.</param>
            /// <param name="data">The message data.</param>
            /// <returns>The created message.</returns>
            protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
            {
            
                  return new NORRIRA.Decoder.Messages.L3.UplinkRelease(identity, data);
            }
            

            protected UplinkRelease(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
                :base(identity,data)
            {
                
            }
        public IeRrCause RrCause { get; internal set; }
        /// <summary>DecodeMessage(DataFrame, Cursor, DecoderContext)
///        This method decodes the message fields from the 'frame', starting at the 'cursor', using the 'context'.
///
/// </summary>
/// <param name="frame">The frame containing the message data.</param>
/// <param name="cursor">The cursor for the message.</param>
/// <param name="context">The decoding context.</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeRrCause RrCause= new IeRrCause();
            RrCause.Decode(frame, cursor, context);
            this.RrCause = RrCause;
        }
    }
}

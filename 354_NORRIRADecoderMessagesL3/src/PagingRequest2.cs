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
    [ParentMessageAttribute(new byte[]{6,0,34},typeof(RrMessage))]
    [MessageAttribute(IdentityRepositoryNamespace.MessageIdentity.Intrinsic_L3_RR_PAGING_REQUEST2)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Paging Request Type 2")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public  class PagingRequest2 :NORRIRA.Decoder.Messages.L3.RrMessage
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
            
                  return DecodedMessage.InternalCreateMessage(manager, data, typeof(PagingRequest2));
            }
        
            /// <summary>
            /// Creates a message based on the specified message identity.
            /// </summary>
            /// <param name="identity">The message identity.</param>
            /// <param name="data">The message data.</param>
            /// <returns>The created message.</returns>
            protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
            {
            
                  return new NORRIRA.Decoder.Messages.L3.PagingRequest2(identity, data);
            }
            

            protected PagingRequest2(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
                :base(identity,data)
            {
                
            }
        public IeChannelNeeded ChannelsNeededForMs1Ms2 { get; internal set; }
        public IeRR_PageMode PageMode { get; internal set; }
        public IeTmsiP_Tmsi MobileId1 { get; internal set; }
        public IeTmsiP_Tmsi MobileId2 { get; internal set; }
        public IeMobileIdentity OptionalMobileId3 { get; internal set; }
        public IeP2_RestOctets RestOctets { get; internal set; }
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
            IeChannelNeeded ChannelsNeededForMs1Ms2= new IeChannelNeeded();
            ChannelsNeededForMs1Ms2.Decode(frame, cursor, context);
            this.ChannelsNeededForMs1Ms2 = ChannelsNeededForMs1Ms2;
                        IeRR_PageMode PageMode= new IeRR_PageMode();
            PageMode.Decode(frame, cursor, context);
            this.PageMode = PageMode;
                        IeTmsiP_Tmsi MobileId1= new IeTmsiP_Tmsi();
            MobileId1.Decode(frame, cursor, context);
            this.MobileId1 = MobileId1;
                        IeTmsiP_Tmsi MobileId2= new IeTmsiP_Tmsi();
            MobileId2.Decode(frame, cursor, context);
            this.MobileId2 = MobileId2;
            bool exception4 = false;
            while (!exception4)
            {
                if (null == this.OptionalMobileId3 &&
                     DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x17)
)
                {
                    IeMobileIdentity OptionalMobileId3= new IeMobileIdentity();
                    OptionalMobileId3.Decode(frame, cursor, context);
                    this.OptionalMobileId3 = OptionalMobileId3;
                }
                else
                {
                    exception4 = true;
                }
           }

                        IeP2_RestOctets RestOctets= new IeP2_RestOctets();
            RestOctets.Decode(frame, cursor, context);
            this.RestOctets = RestOctets;
        }
    }
}

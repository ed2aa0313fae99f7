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
    [ParentMessageAttribute(new byte[]{6,0,33},typeof(RrMessage))]
    [MessageAttribute(IdentityRepositoryNamespace.MessageIdentity.Intrinsic_L3_RR_PAGING_REQUEST1)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Paging Request Type 1")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public  class PagingRequest1 :NORRIRA.Decoder.Messages.L3.RrMessage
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
            
                  return DecodedMessage.InternalCreateMessage(manager, data, typeof(PagingRequest1));
            }
        
            /// <summary>
            /// Creates a message based on the specified message identity.
            /// </summary>
            /// <param name="identity">The message identity.</param>
            /// <param name="data">The message data.</param>
            /// <returns>The created message.</returns>
            protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
            {
            
                  return new NORRIRA.Decoder.Messages.L3.PagingRequest1(identity, data);
            }
            

            protected PagingRequest1(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
                :base(identity,data)
            {
                
            }
        public IeChannelNeeded ChannelsNeededForMs1Ms2 { get; internal set; }
        public IeRR_PageMode PageMode { get; internal set; }
        public IeMobileIdentity MobileId1 { get; internal set; }
        public IeMobileIdentity OptionalMobileId2 { get; internal set; }
        public IeP1_RestOctets RestOctets { get; internal set; }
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
                        IeMobileIdentity MobileId1= new IeMobileIdentity();
            MobileId1.Decode(frame, cursor, context);
            this.MobileId1 = MobileId1;
            bool exception4 = false;
            while (!exception4)
            {
                if (null == this.OptionalMobileId2 &&
                     DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x17)
)
                {
                    IeMobileIdentity OptionalMobileId2= new IeMobileIdentity();
                    OptionalMobileId2.Decode(frame, cursor, context);
                    this.OptionalMobileId2 = OptionalMobileId2;
                }
                else
                {
                    exception4 = true;
                }
           }

                        IeP1_RestOctets RestOctets= new IeP1_RestOctets();
            RestOctets.Decode(frame, cursor, context);
            this.RestOctets = RestOctets;
        }
        /// <summary>Internal
///        Determines if this message is an internal (i.e. - not on-the-air sent) message.
/// </summary>
/// <returns>
/// bool
/// true if this is an internal message (i.e. - not on-the-air sent).
///
/// false if this is an on-the-air message (i.e. - sent over the air).
/// </returns>
        public override bool Internal
        {
            get
            {
            		      bool InternalRet1= false;
            		      
if (base.TryDecodeMessage() && (MobileId1.contents.OptionalNONE != null && OptionalMobileId2 == null))
{
     InternalRet1 = true;
}
             return InternalRet1;
            }
        }
    }
}

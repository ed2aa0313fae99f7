using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using Ie = NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>RR message Paging Request Type 3.</summary>
    [Message((MessageIdentity)0x624)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ObfuscationAttribute(Exclude = true, Feature = "renaming")]
    [Serializable, ParentMessage(new byte[] { 0x06, 0x00, 0x24 }, typeof(RrMessage))]
    [DisplayName("Paging Request Type 3")]
    public class PagingRequest3 : RrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PagingRequest3));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data) { return new PagingRequest3(identity, data); }

        protected PagingRequest3(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary>Gets the attribute ChannelsNeededForMs1Ms2.</summary>
        public IeChannelNeeded ChannelsNeededForMs1Ms2 { get; internal set; }
        /// <summary>Gets the attribute PageMode.</summary>
        public IeRR_PageMode PageMode { get; internal set; }
        /// <summary>Gets the attribute MobileId1.</summary>
        public IeTmsiP_Tmsi MobileId1 { get; internal set; }
        /// <summary>Gets the attribute MobileId2.</summary>
        public IeTmsiP_Tmsi MobileId2 { get; internal set; }
        /// <summary>Gets the attribute MobileId3.</summary>
        public IeTmsiP_Tmsi MobileId3 { get; internal set; }
        /// <summary>Gets the attribute MobileId4.</summary>
        public IeTmsiP_Tmsi MobileId4 { get; internal set; }
        /// <summary>Gets the attribute RestOctets.</summary>
        public IeP3_RestOctets RestOctets { get; internal set; }
        #region Decode
        /// <exclude/>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeChannelNeeded channelsNeededForMs1Ms2;
            IeRR_PageMode pageMode;
            IeTmsiP_Tmsi mobileId1;
            IeTmsiP_Tmsi mobileId2;
            IeTmsiP_Tmsi mobileId3;
            IeTmsiP_Tmsi mobileId4;
            IeP3_RestOctets restOctets;
            
            channelsNeededForMs1Ms2 = new IeChannelNeeded();
            channelsNeededForMs1Ms2.Decode(frame, cursor, context);
            this.ChannelsNeededForMs1Ms2 = channelsNeededForMs1Ms2;
            
            pageMode = new IeRR_PageMode();
            pageMode.Decode(frame, cursor, context);
            this.PageMode = pageMode;
            
            mobileId1 = new IeTmsiP_Tmsi();
            mobileId1.Decode(frame, cursor, context);
            this.MobileId1 = mobileId1;
            
            mobileId2 = new IeTmsiP_Tmsi();
            mobileId2.Decode(frame, cursor, context);
            this.MobileId2 = mobileId2;
            
            mobileId3 = new IeTmsiP_Tmsi();
            mobileId3.Decode(frame, cursor, context);
            this.MobileId3 = mobileId3;
            
            mobileId4 = new IeTmsiP_Tmsi();
            mobileId4.Decode(frame, cursor, context);
            this.MobileId4 = mobileId4;
            
            restOctets = new IeP3_RestOctets();
            restOctets.Decode(frame, cursor, context);
            this.RestOctets = restOctets;
        }
        #endregion
    }
}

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
    [ParentMessageAttribute(1, typeof(RrShortPduDownlinkMessage))]
    [MessageAttribute(IdentityRepositoryNamespace.MessageIdentity.Intrinsic_L3_RRSPDDL_NOTIFICATION_FACCH)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Notification FACCH")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class NotificationFacch : NORRIRA.Decoder.Messages.L3.RrShortPduDownlinkMessage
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
            
                  return DecodedMessage.InternalCreateMessage(manager, data, typeof(NotificationFacch));
            }
        
            /// <summary>
            /// Creates a message based on the specified message identity.
            /// </summary>
            /// <param name="identity">The message identity.</param>
            /// <param name="data">The message data.</param>
            /// <returns>The created message.</returns>
            protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
            {
            
                  return new NORRIRA.Decoder.Messages.L3.NotificationFacch(identity, data);
            }
            

            protected NotificationFacch(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
                :base(identity,data)
            {
                
            }
        public IeNotification_GroupCallInformation OptionalGCI { get; internal set; }
        public TagPAGINGINFO OptionalPAGINGINFO { get; internal set; }
        public TagTestRel6 OptionalTestRel6 { get; internal set; }
        public TagTestRel7 OptionalTestRel7 { get; internal set; }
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
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)==0)
            {
                IeNotification_GroupCallInformation OptionalGCI= new IeNotification_GroupCallInformation();
                OptionalGCI.Decode(frame, cursor, context);
                this.OptionalGCI = OptionalGCI;
            }
            else 
            {
                TagPAGINGINFO OptionalPAGINGINFO= new TagPAGINGINFO();
                OptionalPAGINGINFO.Decode(frame, cursor, context);
                this.OptionalPAGINGINFO = OptionalPAGINGINFO;
            }
            if (cursor.BitsLeft > 0)
            {
                TagTestRel6 OptionalTestRel6= new TagTestRel6();
                OptionalTestRel6.Decode(frame, cursor, context);
                this.OptionalTestRel6 = OptionalTestRel6;
            }

            if (cursor.BitsLeft > 0)
            {
                TagTestRel7 OptionalTestRel7= new TagTestRel7();
                OptionalTestRel7.Decode(frame, cursor, context);
                this.OptionalTestRel7 = OptionalTestRel7;
            }

        }
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagPAGINGINFO
        {
            
            public IeMobileIdentity msIdentity { get; internal set; }
            public byte channelFirst { get; internal set; }
            public TagEMLPPPRIO OptionalEMLPPPRIO { get; internal set; }
            /// <summary>DecodeSyntax
            ///
            /// </summary>
            /// <param name="frame">The frame containing the message data.</param>
            /// <param name="cursor">The cursor for the message.</param>
            /// <param name="context">The decoding context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeMobileIdentity msIdentity= new IeMobileIdentity();
                msIdentity.Decode(frame, cursor, context);
                this.msIdentity = msIdentity;
                channelFirst = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagEMLPPPRIO OptionalEMLPPPRIO= new TagEMLPPPRIO();
                    OptionalEMLPPPRIO.Decode(frame, cursor, context);
                    this.OptionalEMLPPPRIO = OptionalEMLPPPRIO;
                }
            }
        
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagEMLPPPRIO
                {
                    
                    public byte eMLPP_Priority { get; internal set; }
                    /// <summary>DecodeSyntax
                    ///
                    /// </summary>
                    /// <param name="frame">The frame containing the message data.</param>
                    /// <param name="cursor">The cursor for the message.</param>
                    /// <param name="context">The decoding context.</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        eMLPP_Priority = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    }
                
                }

        }
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagTestRel6
        {
            
            public TagH OptionalH { get; internal set; }
            /// <summary>DecodeSyntax
            ///
            /// </summary>
            /// <param name="frame">The frame containing the message data.</param>
            /// <param name="cursor">The cursor for the message.</param>
            /// <param name="context">The decoding context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
                {
                    TagH OptionalH= new TagH();
                    OptionalH.Decode(frame, cursor, context);
                    this.OptionalH = OptionalH;
                }
            }
        
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagH
                {
                    
                    public TagCELL_B22 OptionalCELL_B22 { get; internal set; }
                    public IeVstkRand OptionalvstkRand { get; internal set; }
                    /// <summary>DecodeSyntax
                    ///
                    /// </summary>
                    /// <param name="frame">The frame containing the message data.</param>
                    /// <param name="cursor">The cursor for the message.</param>
                    /// <param name="context">The decoding context.</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                        {
                            TagCELL_B22 OptionalCELL_B22= new TagCELL_B22();
                            OptionalCELL_B22.Decode(frame, cursor, context);
                            this.OptionalCELL_B22 = OptionalCELL_B22;
                        }

                        if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                        {
                            IeVstkRand OptionalvstkRand= new IeVstkRand();
                            OptionalvstkRand.Decode(frame, cursor, context);
                            this.OptionalvstkRand = OptionalvstkRand;
                        }

                    }
                
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagCELL_B22
                        {
                            
                            public byte cellGlobalCount { get; internal set; }
                            public byte b22Count { get; internal set; }
                            /// <summary>DecodeSyntax
                            ///
                            /// </summary>
                            /// <param name="frame">The frame containing the message data.</param>
                            /// <param name="cursor">The cursor for the message.</param>
                            /// <param name="context">The decoding context.</param>
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                cellGlobalCount = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                                b22Count = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            }
                        
                        }

                }

        }
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagTestRel7
        {
            
            public TagH OptionalH { get; internal set; }
            /// <summary>DecodeSyntax
            ///
            /// </summary>
            /// <param name="frame">The frame containing the message data.</param>
            /// <param name="cursor">The cursor for the message.</param>
            /// <param name="context">The decoding context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
                {
                    TagH OptionalH= new TagH();
                    OptionalH.Decode(frame, cursor, context);
                    this.OptionalH = OptionalH;
                }
            }
        
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagH
                {
                    
                    public byte? OptionalPriorityUplinkAccessGroupAccessChannel { get; internal set; }
                    public byte? OptionalPriorityUplinkAccessRach { get; internal set; }
                    public byte PriorityUplinkAccess { get; internal set; }
                    public byte EmergencyInd { get; internal set; }
                    public byte? OptionalAmrConfiguration { get; internal set; }
                    public byte? OptionalPagingCause { get; internal set; }
                    public byte? OptionalSmsDataConfidentialityInd { get; internal set; }
                    public byte? OptionalSmsGuaranteedPrivacyInd { get; internal set; }
                    /// <summary>DecodeSyntax
                    ///
                    /// </summary>
                    /// <param name="frame">The frame containing the message data.</param>
                    /// <param name="cursor">The cursor for the message.</param>
                    /// <param name="context">The decoding context.</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
                        {
                            OptionalPriorityUplinkAccessGroupAccessChannel = (byte)0;
                        }
                        else
                        {
                            OptionalPriorityUplinkAccessRach = (byte)0;
                        }

                        PriorityUplinkAccess = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        EmergencyInd = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                        {
                            OptionalAmrConfiguration = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        }

                        if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                        {
                            OptionalPagingCause = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        }

                        if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                        {
                            OptionalSmsDataConfidentialityInd = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            OptionalSmsGuaranteedPrivacyInd = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        }

                    }
                
                }

        }
            
    }
}

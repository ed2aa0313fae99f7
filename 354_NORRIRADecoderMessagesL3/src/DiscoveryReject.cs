using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <<OMA-GAN-LL>> 6.6.2.3
    /// </summary>
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message((MessageIdentity)0x00009303)]
    [ParentMessage(new byte[]{0x00, 0x03}, typeof(GaLlRcMessage))]
    [DisplayName("RC Discovery Reject")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class DiscoveryReject : GaLlRcMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DiscoveryReject));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DiscoveryReject(identity, data);
        }

        #region Constructors (2) 

        protected DiscoveryReject( MessageIdentity identity, Frame data ) : base(identity, data) { }

        #endregion Constructors 

        #region Properties (2) 

        public IeDiscoveryRejectCause Optionalcause { get; internal set; }

        public IeTu3902Timer Optionaltimer { get; internal set; }

        #endregion Properties 

        #region Public methods (1) 

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool anyOptionalDecoded = false;
            while( !anyOptionalDecoded )
            {
                if( ( this.Optionalcause == null ) && ( DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 12u) ) )
                {
                    IeDiscoveryRejectCause optionalcause = new IeDiscoveryRejectCause();
                    optionalcause.Decode(frame, cursor, context);
                    Optionalcause = optionalcause;
                }
                else if( ( this.Optionaltimer == null ) && ( DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 24u) ) )
                {
                    IeTu3902Timer optionaltimer = new IeTu3902Timer();
                    optionaltimer.Decode(frame, cursor, context);
                    Optionaltimer = optionaltimer;
                }
                else
                {
            
                    anyOptionalDecoded = true;
                }
            }
        }

        #endregion Public methods 
    }
}

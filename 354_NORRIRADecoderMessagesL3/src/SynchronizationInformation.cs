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
    /// <<OMA-GAN-LL>> 6.6.2.23
    /// </summary>
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message((MessageIdentity)0x00009378)]
    [ParentMessage(new byte[]{0x00, 0x78}, typeof(GaLlRcMessage))]
    [DisplayName("RC Synchronization Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class SynchronizationInformation : GaLlRcMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SynchronizationInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SynchronizationInformation(identity, data);
        }

        #region Constructors (2) 

        protected SynchronizationInformation( MessageIdentity identity, Frame data ) : base(identity, data) { }

        #endregion Constructors 

        #region Properties (2) 

        public IeMobileIdentity Optionalid { get; internal set; }

        public IeRcCsrState Optionalstate { get; internal set; }

        #endregion Properties 

        #region Public methods (1) 

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool anyOptionalDecoded = false;
            while( !anyOptionalDecoded )
            {
                if( ( this.Optionalid == null ) && ( DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u) ) )
                {
                    IeMobileIdentity optionalid = new IeMobileIdentity();
                    optionalid.Decode(frame, cursor, context);
                    Optionalid = optionalid;
                }
                else if( ( this.Optionalstate == null ) && ( DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 20u) ) )
                {
                    IeRcCsrState optionalstate = new IeRcCsrState();
                    optionalstate.Decode(frame, cursor, context);
                    Optionalstate = optionalstate;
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

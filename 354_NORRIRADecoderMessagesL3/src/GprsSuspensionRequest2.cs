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
    /// <<OMA-GAN-LL>> Table 33
    /// </summary>
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message((MessageIdentity)0x00009377)]
    [ParentMessage(new byte[]{0x00, 0x77}, typeof(GaLlCsrMessage))]
    [DisplayName("CSR GPRS Suspension Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class GprsSuspensionRequest2 : GaLlCsrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GprsSuspensionRequest2));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new GprsSuspensionRequest2(identity, data);
        }

        #region Constructors (2) 

        protected GprsSuspensionRequest2( MessageIdentity identity, Frame data ) : base(identity, data) { }

        #endregion Constructors 

        #region Properties (3) 

        public IeGatTLLI Optionaltlli { get; internal set; }

        public IeGatSuspensionCause Optionalcause { get; internal set; }

        public IeGatRoutingAreaIdentification Optionalrai { get; internal set; }

        #endregion Properties 

        #region Public methods (1) 

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool anyOptionalDecoded = false;
            while( !anyOptionalDecoded )
            {
                if( ( this.Optionaltlli == null ) && ( DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 34u) ) )
                {
                    IeGatTLLI optionaltlli = new IeGatTLLI();
                    optionaltlli.Decode(frame, cursor, context);
                    Optionaltlli = optionaltlli;
                }
                else if( ( this.Optionalcause == null ) && ( DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 36u) ) )
                {
                    IeGatSuspensionCause optionalcause = new IeGatSuspensionCause();
                    optionalcause.Decode(frame, cursor, context);
                    Optionalcause = optionalcause;
                }
                else if( ( this.Optionalrai == null ) && ( DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 18u) ) )
                {
                    IeGatRoutingAreaIdentification optionalrai = new IeGatRoutingAreaIdentification();
                    optionalrai.Decode(frame, cursor, context);
                    Optionalrai = optionalrai;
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

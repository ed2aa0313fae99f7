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
    /// <<OMA-GAN-LL>> Table 32
    /// </summary>
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message((MessageIdentity)0x00009373)]
    [ParentMessage(new byte[]{0x00, 0x73}, typeof(GaLlCsrMessage))]
    [DisplayName("CSR Status")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class StatusCsr : GaLlCsrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(StatusCsr));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new StatusCsr(identity, data);
        }

        #region Constructors (2) 

        protected StatusCsr( MessageIdentity identity, Frame data ) : base(identity, data) { }

        #endregion Constructors 

        #region Properties (2) 

        public IeRRCause Optionalcause { get; internal set; }

        public IePduInError Optionalpdu { get; internal set; }

        #endregion Properties 

        #region Public methods (1) 

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool anyOptionalDecoded = false;
            while( !anyOptionalDecoded )
            {
                if( ( this.Optionalcause == null ) && ( DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 29u) ) )
                {
                    IeRRCause optionalcause = new IeRRCause();
                    optionalcause.Decode(frame, cursor, context);
                    Optionalcause = optionalcause;
                }
                else if( ( this.Optionalpdu == null ) && ( DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 52u) ) )
                {
                    IePduInError optionalpdu = new IePduInError();
                    optionalpdu.Decode(frame, cursor, context);
                    Optionalpdu = optionalpdu;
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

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
    /// <<OMA-GAN-LL>> Table 24
    /// </summary>
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message((MessageIdentity)0x00009340)]
    [ParentMessage(new byte[]{0x00, 0x40}, typeof(GaLlCsrMessage))]
    [DisplayName("CSR Release")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class ReleaseCsr : GaLlCsrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ReleaseCsr));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ReleaseCsr(identity, data);
        }

        #region Constructors (2) 

        protected ReleaseCsr( MessageIdentity identity, Frame data ) : base(identity, data) { }

        #endregion Constructors 

        #region Properties (2) 

        public IeRRCause Optionalcause { get; internal set; }

        public IeGatGprsResumption Optionalresumption { get; internal set; }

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
                else if( ( this.Optionalresumption == null ) && ( DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 31u) ) )
                {
                    IeGatGprsResumption optionalresumption = new IeGatGprsResumption();
                    optionalresumption.Decode(frame, cursor, context);
                    Optionalresumption = optionalresumption;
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

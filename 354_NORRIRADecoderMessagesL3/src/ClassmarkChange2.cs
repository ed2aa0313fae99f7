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
    /// <<OMA-GAN-LL>> Table 30
    /// </summary>
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message((MessageIdentity)0x00009376)]
    [ParentMessage(new byte[]{0x00, 0x76}, typeof(GaLlCsrMessage))]
    [DisplayName("CSR Classmark Change")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class ClassmarkChange2 : GaLlCsrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ClassmarkChange2));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ClassmarkChange2(identity, data);
        }

        #region Constructors (2) 

        protected ClassmarkChange2( MessageIdentity identity, Frame data ) : base(identity, data) { }

        #endregion Constructors 

        #region Properties (2) 

        public IeMobileStationClassmark2 OptionalclassMark2 { get; internal set; }

        public IeMobileStationClassmark3 OptionalclassMark3 { get; internal set; }

        #endregion Properties 

        #region Public methods (1) 

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool anyOptionalDecoded = false;
            while( !anyOptionalDecoded )
            {
                if( ( this.OptionalclassMark2 == null ) && ( DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 28u) ) )
                {
                    IeMobileStationClassmark2 optionalclassMark2 = new IeMobileStationClassmark2();
                    optionalclassMark2.Decode(frame, cursor, context);
                    OptionalclassMark2 = optionalclassMark2;
                }
                else if( ( this.OptionalclassMark3 == null ) && ( DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 56u) ) )
                {
                    IeMobileStationClassmark3 optionalclassMark3 = new IeMobileStationClassmark3();
                    optionalclassMark3.Decode(frame, cursor, context);
                    OptionalclassMark3 = optionalclassMark3;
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

using System.ComponentModel;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;




/// <summary>
/// Identity Response
/// </summary>
/// <remarks>
/// 3GPP TS 24.008, 9.2.11
/// </remarks>
namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(new byte[] {5,0x19}, typeof(MmMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.UmtsMm_IdentityResponse)]
    [DisplayName("Identity Response")]
    public class IdentityResponse : MmMessage
    {

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(IdentityResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new IdentityResponse(identity, data);
        }

        protected IdentityResponse(MessageIdentity identity, Frame data)
         : base(identity, data)
        {
        }

        /// <summary>
        /// Contains the mobile station identity
        /// </summary>
        public IeMobileIdentity MobileIdentity { get; internal set; }

        /// <summary>
        /// Contains the P-TMSI Type
        /// </summary>
        public IePtmsiType OptionalPtmsiType { get; internal set; }

        /// <summary>
        /// Contains the RAI
        /// </summary>
        public IeRoutingAreaIdentification2 OptionalRoutingAreaIdentification { get; internal set; }

        /// <summary>
        /// Contains P-TMSI Signature
        /// </summary>
        public IeP_TmsiSignature2 OptionalPtmsiSignature { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeMobileIdentity mobileidentity1 = new IeMobileIdentity();
            mobileidentity1.Decode(frame, cursor, context);
            MobileIdentity = mobileidentity1;
            bool exitFlag_01 = false;
            while (!exitFlag_01)
            {
                if (OptionalPtmsiType == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 0xE))
                {
                    IePtmsiType ptmsitype1 = new IePtmsiType();
                    ptmsitype1.Decode(frame, cursor, context);
                    OptionalPtmsiType = ptmsitype1;
                }
                else if (OptionalRoutingAreaIdentification == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x1B))
                {
                    IeRoutingAreaIdentification2 routingareaidentification21 = new IeRoutingAreaIdentification2();
                    routingareaidentification21.Decode(frame, cursor, context);
                    OptionalRoutingAreaIdentification = routingareaidentification21;
                }
                else if (OptionalPtmsiSignature == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x19))
                {
                    IeP_TmsiSignature2 ptmsisignature21 = new IeP_TmsiSignature2();
                    ptmsisignature21.Decode(frame, cursor, context);
                    OptionalPtmsiSignature = ptmsisignature21;
                }
                else
                {
                    exitFlag_01 = true;
                }
            }
        }
    }
}

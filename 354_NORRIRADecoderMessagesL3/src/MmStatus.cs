using System.ComponentModel;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;




/// <summary>
/// MM Status
/// </summary>
/// <remarks>
/// 3GPP TS 24.008, 9.2.17
/// </remarks>
namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(new byte[] {5,0x31}, typeof(MmMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.UmtsMm_Status)]
    [DisplayName("MM Status")]
    public class MmStatus : MmMessage
    {

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmStatus));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MmStatus(identity, data);
        }

        protected MmStatus(MessageIdentity identity, Frame data)
         : base(identity, data)
        {
        }

        /// <summary>
        /// Contains the Reject Cause value
        /// </summary>
        public IeRejectCause rejectCause { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeRejectCause rejectcause1 = new IeRejectCause();
            rejectcause1.Decode(frame, cursor, context);
            rejectCause = rejectcause1;
        }
    }
}

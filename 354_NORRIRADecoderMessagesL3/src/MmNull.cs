using System.ComponentModel;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;




/// <summary>
/// MM Null
/// </summary>
/// <remarks>
/// 3GPP TS 24.008, 12
/// </remarks>
namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(new byte[] {5,0x30}, typeof(MmMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.UmtsMm_Null)]
    [DisplayName("MM Null")]
    public class MmNull : MmMessage
    {

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmNull));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MmNull(identity, data);
        }

        protected MmNull(MessageIdentity identity, Frame data)
         : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}

using System.ComponentModel;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;




/// <summary>
/// Location Updating Reject
/// </summary>
/// <remarks>
/// 3GPP TS 24.008, 9.2.12
/// </remarks>
namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(new byte[] {5,4}, typeof(MmMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.UmtsMm_LocationUpdatingReject)]
    [DisplayName("Location Updating Reject")]
    public class LocationUpdatingReject : MmMessage
    {

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LocationUpdatingReject));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LocationUpdatingReject(identity, data);
        }

        protected LocationUpdatingReject(MessageIdentity identity, Frame data)
         : base(identity, data)
        {
        }

        /// <summary>
        /// The Reject Cause contains a cause value that indicates the reason for rejecting a request for a mobility management service by the network
        /// </summary>
        public IeRejectCause rejectCause { get; internal set; }

        /// <summary>
        /// T3246 value learned from Reject Cause 4
        /// </summary>
        public IeMmTimer OptionalT3246Value { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeRejectCause rejectcause1 = new IeRejectCause();
            rejectcause1.Decode(frame, cursor, context);
            rejectCause = rejectcause1;
            bool exitFlag_01 = false;
            while (!exitFlag_01)
            {
                if (OptionalT3246Value == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x36))
                {
                    IeMmTimer mmtimer1 = new IeMmTimer();
                    mmtimer1.Decode(frame, cursor, context);
                    OptionalT3246Value = mmtimer1;
                }
                else
                {
                    exitFlag_01 = true;
                }
            }
        }
    }
}

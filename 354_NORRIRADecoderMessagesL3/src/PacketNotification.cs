using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// _summary_
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.GSM_L3_RR_PACKET_NOTIFICATION)]
    [ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x4E }, typeof(RrMessage))]
    [DisplayName("Packet Notification")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class PacketNotification : RrMessage
    {
        /// <summary>
        /// _summary_
        /// </summary>
        protected PacketNotification(MessageIdentity identity, Frame data): base(identity, data)
        {
        }


        /// <summary>
        /// _summary_
        /// </summary>
        public IeTmsiP_Tmsi Optionalptmsi { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeMobileIdentity Optionalid { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketNotification));
        }

        /// <summary>
        /// _summary_
        /// </summary>
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PacketNotification(identity, data);
        }

        /// <summary>
        /// _summary_
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool loop = false;

            while (!loop)
            {
                
                if ((this.Optionalptmsi == null) && frame.Data.TryBitsBigEndian(cursor, 0x08, 0x10))
                {
                    IeTmsiP_Tmsi ptmsi = new IeTmsiP_Tmsi();
                    ptmsi.Decode(frame, cursor, context);
                    this.Optionalptmsi = ptmsi;

                }

                else if ((this.Optionalid == null) && frame.Data.TryBitsBigEndian(cursor, 0x08, 0x11))
                {
                    IeMobileIdentity mobileIdentity = new IeMobileIdentity();
                    mobileIdentity.Decode(frame, cursor, context);
                    this.Optionalid = mobileIdentity;

                }
                else
                {
                    loop = true;
                }
            }
        }
    }
}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    // Contains all parsed information elements of the ESM Notification message.
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.EsmNotification)]
    [DisplayName("ESM Notification")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[]
    {
        2,
        0xdb
    }, typeof(EpsSmMessage))]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EsmNotification : EpsSmMessage
    {
        // Holds the value of the 'NotificationIndicator' information element.
        private IeEsmNotificationIndicator notificationIndicator;
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.L3Eps.EsmNotification));
        }
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.L3Eps.EsmNotification(identity, data);
        }
        protected EsmNotification(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        public global::NORRIRA.Decoder.Messages.L3Eps.IeEsmNotificationIndicator NotificationIndicator
        {
            get
            {
                return this.notificationIndicator;
            }

            internal set
            {
                this.notificationIndicator = value;
            }
        }
        protected override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            global::NORRIRA.Decoder.Messages.L3Eps.IeEsmNotificationIndicator new_value_NotificationIndicator_1 = new global::NORRIRA.Decoder.Messages.L3Eps.IeEsmNotificationIndicator();
            new_value_NotificationIndicator_1.Decode(frame, cursor, context);
            this.NotificationIndicator = new_value_NotificationIndicator_1;
        }
    }
}

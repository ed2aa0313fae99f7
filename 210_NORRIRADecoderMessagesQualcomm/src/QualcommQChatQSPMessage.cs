using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [ParentMessage(258, typeof(QualcommBrewHeaderMessage))]
    [MessagePath("Mode Reports;Qualcomm;Brew;QChat")]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "Message Hierarchy requires classes to be nested this way.")]
    [Message(MessageIdentity.QualcommQChatQSPMessage)]
    [DisplayName("QChat QSP")]
    public class QualcommQChatQSPMessage : QualcommBrewHeaderMessage
    {
        private QChatQSPSubType subType;

        public QChatQSPSubType SubType
        {
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            get { return this.subType; }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set { this.subType = value; }
        }

        #region constructors
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected QualcommQChatQSPMessage(MessageIdentity identity, Frame data)
            : base(identity, data) { }
        #endregion

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int subType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (!Enum.IsDefined(typeof(QChatQSPSubType), subType))
            {
                context.AddEnumRangeFaultWarning("subType", subType, cursor.BitPosition - (8 * (1)), cursor.BitPosition);
            }

            SubType = (QChatQSPSubType)subType;
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Check to make sure the Frame being passed in is a DataFrame, return null instead if it is not.
            DataFrame dataframe = data as DataFrame;
            if (dataframe == null)
            {
                return null;
            }

            try
            {
                if (cursor == null)
                {
                    cursor = new Cursor<byte>(dataframe.Length);
                }

                int subType = DataBitConverter.ToByteBigEndian(dataframe.Data, cursor);

                var identifiedMsg = DecodedMessage.InternalIdentifyMessage(manager, data, cursor, typeof(QualcommQChatQSPMessage), context, subType);

                if (identifiedMsg != null)
                    return identifiedMsg;
            }
            catch (InvalidOperationException) { }
            catch (ArgumentNullException) { }
            catch (NullReferenceException) { }

            return DecodedMessage.InternalCreateMessage(
            manager, data, typeof(QualcommQChatQSPMessage));
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommQChatQSPMessage(identity, data);
        }
    }

    [Serializable]
    [ParentMessage(0, typeof(QualcommQChatQSPMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QualcommQChatQSPInfoServiceAvailableMessage)]
    [DisplayName("QChat QSP Info Service Available")]
    public class QualcommQChatQSPInfoServiceAvailableMessage : QualcommQChatQSPMessage
    {
        private byte qspVersion;

        public byte QspVersion
        {
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            get { return this.qspVersion; }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set { this.qspVersion = value; }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(
            manager, data, typeof(QualcommQChatQSPInfoServiceAvailableMessage));
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommQChatQSPInfoServiceAvailableMessage(identity, data);
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected QualcommQChatQSPInfoServiceAvailableMessage(MessageIdentity identity, Frame data)
            : base(identity, data) { }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.Move(72);
            QspVersion = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }
}

using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    /// <summary>
    /// Command Ok Message
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.PritatroOkCommandTypeFormatMessageType)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Command Ok Message")]
    [ParentMessage(new ushort[] { 5, 0 }, typeof(PritatroGeneralFormatMessage))]
    public class PritatroOkCommandTypeFormat : PritatroGeneralFormatMessage
    {
        #region IdentifyMessage
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroOkCommandTypeFormat));
        }
        #endregion IdentifyMessage


        #region CreateMessage
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroOkCommandTypeFormat(identity, data);
        }
        #endregion CreateMessage

        #region Constructors
        protected PritatroOkCommandTypeFormat(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data) { }
        #endregion Constructors

        #region OptionalVER_06_PLUS_COMMAND
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagVER_06_PLUS_COMMAND
        {
            #region Provided Properties
            /// <summary>
            /// Command Action
            /// </summary>
            public byte Action
            {
                get;
                internal set;
            }
            /// <summary>
            /// Command Operation
            /// </summary>
            public byte Operation
            {
                get;
                internal set;
            }
            
            #endregion

            #region Custom Methods
            //Decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                Action = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                Operation = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
             }
            #endregion
        }

        /// <summary>
        /// Optional: VER 06 PLUS COMMAND
        /// </summary>
        public TagVER_06_PLUS_COMMAND OptionalVER_06_PLUS_COMMAND
        {
            get;
            internal set;
        }
        #endregion

        public IeStopSyncPattern stopSyncPattern
        {
            get;
            internal set;
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if (6 <= ProtocolVersionNrMajor)
            {
                PritatroOkCommandTypeFormat.TagVER_06_PLUS_COMMAND optionalVER_06_PLUS_COMMAND = new PritatroOkCommandTypeFormat.TagVER_06_PLUS_COMMAND();
                optionalVER_06_PLUS_COMMAND.Decode(frame, cursor, context);
                OptionalVER_06_PLUS_COMMAND = optionalVER_06_PLUS_COMMAND;
            }
            IeStopSyncPattern stp =new IeStopSyncPattern();
            stp.Decode(frame, cursor, context);
            stopSyncPattern = stp;
        }
    }
}

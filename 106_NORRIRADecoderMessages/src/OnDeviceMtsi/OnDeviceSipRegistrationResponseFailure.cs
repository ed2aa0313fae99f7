using System;

using System.ComponentModel;

using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.OnDeviceMtsi {
    /// <summary>
    /// SIP Registration Response Failure Message.
    /// </summary>
    [
        Serializable,
        DisplayName("SIP Registration Response Failure"),
        Message(MessageIdentity.OnDeviceMtsiSipRegistrationResponseFailure),
        ParentMessage(new byte[] {20,3}, typeof(OnDeviceMtsiMessage))
    ]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceSipRegistrationResponseFailure : OnDeviceMtsiMessage {
    #region Fields
        private MtsiSipRegistrationResponseErrorCause m_errorCause;
    #endregion //Fields

        ///<summary>
        ///Processes the raw dataframe (typically a binary stream dataframe) into
        ///a message representation of that signal part. This typically implements
        ///a message identification algorithm used to determine how the signal
        ///should be classified.
        ///</summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSipRegistrationResponseFailure));
        }

        ///<summary>
        ///Constructs a message of the specified type.
        ///</summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new OnDeviceSipRegistrationResponseFailure(identity, data);
        }

        ///<param name="identity">
        ///The identity of the specific message instance.
        ///</param>
        ///<param name="data">
        ///Dataframe with the raw data.
        ///</param>
        protected OnDeviceSipRegistrationResponseFailure(MessageIdentity identity, Frame data) : base(identity, data) {
        }

        public MtsiSipRegistrationResponseErrorCause ErrorCause {
            get { return m_errorCause; }
            internal set { m_errorCause = value; }
        }

        ///<summary>
        ///Decodes a binary stream signal part (dataframe).
        ///</summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.ErrorCause = (MtsiSipRegistrationResponseErrorCause)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, (byte)8); // 8
        }
    }
}

using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <remarks>
    /// This is a MessageDefinition for the message with MId 64799.
    /// Describes the unique properties for the message HiSiliconGuPowerControlSIRCnf.
    /// </remarks>
    [DisplayName("GU Power Control SIR Response")]
    [Message(MessageIdentity.HiSiliconGuPowerControlSIRCnf)]
    [ParentMessage(22344967, typeof(HiSiliconCommandResponseMessage))]
    [MessagePath("Mode Reports;HiSilicon;GU Status;Generic GU Messages")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconGuPowerControlSIRCnf : HiSiliconCommandResponseMessage
    {
        #region Fields

        ErrorCode _ErrorCode;

        #endregion

        #region Construction

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuPowerControlSIRCnf));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuPowerControlSIRCnf(identity, data);
        }

        protected HiSiliconGuPowerControlSIRCnf(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The ErrorCode property reflects the internal field _ErrorCode.
        /// </summary>
        /// <value>A value of type NORRIRA.Decoder.Messages.HiSilicon.ErrorCode.</value>
        public ErrorCode ErrorCode
        {
            get
            {
                return _ErrorCode;
            }
            internal set
            {
                _ErrorCode = value;
            }
        }
        #endregion

        #region IP Decoding

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Decodes ErrorCode.
            long errorCodeValue = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            this.ErrorCode = (ErrorCode) errorCodeValue;
        }

        #endregion
    }
}

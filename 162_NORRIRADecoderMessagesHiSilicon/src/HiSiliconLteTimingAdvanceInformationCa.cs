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
    /// This is a MessageDefinition for the message with MId 65482.
    /// Describes the unique properties for the message HiSiliconLteTimingAdvanceInformationCa.
    /// </remarks>
    [DisplayName("Timing Advance Information CA")]
    [Message(MessageIdentity.HiSiliconLteTimingAdvanceInformationCa)]
    [ParentMessage(813862918, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconLteTimingAdvanceInformationCa : HiSiliconReportedDataMessage
    {
        #region Fields

        IeTAInformationCa _TAInformationCa;

        #endregion

        #region Construction

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteTimingAdvanceInformationCa));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLteTimingAdvanceInformationCa(identity, data);
        }

        protected HiSiliconLteTimingAdvanceInformationCa(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The TAInformationCa property reflects the internal field _TAInformationCa.
        /// </summary>
        /// <value>A value of type NORRIRA.Decoder.Messages.HiSilicon.IeTAInformationCa.</value>
        public IeTAInformationCa TAInformationCa
        {
            get
            {
                return _TAInformationCa;
            }
            internal set
            {
                _TAInformationCa = value;
            }
        }
        #endregion

        #region IP Decoding

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Decodes TAInformationCa.
            IeTAInformationCa taInformationCa = new IeTAInformationCa();
            taInformationCa.Decode(frame, cursor, context);
            this.TAInformationCa = taInformationCa;
        }

        #endregion
    }
}

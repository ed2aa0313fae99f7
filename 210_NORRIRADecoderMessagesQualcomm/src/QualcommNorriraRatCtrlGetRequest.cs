using System;
using System.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
#pragma warning disable 1591
    ///
    /// NORRIRA RAT Capability Get Request. This is the C and S header, not C2S
    ///
    /// Used in the following subsystems:
    /// QUALCOMM_DIAGNOSTICS_SS_EPLC (252)
    /// QUALCOMM_DIAGNOSTICS_SS_UMTS (257)
    ///
    ///
    [MessagePathAttribute("Debug;Qualcomm;NORRIRA")]
    [Serializable]
    [ParentMessageAttribute(new ushort[]{ 0xFC, 0x0101}, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [DisplayName("NORRIRA RAT Capability Get Request")]
    [MessageAttribute(MessageIdentity.QualcommNorriraRatCtrlGetRequest)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommNorriraRatCtrlGetRequest : QualcommDiagnosticsSubsystemRequestMessage
    {
        #region Attributes
        #endregion

        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected new static NORRIRA.DataModel.Message IdentifyMessage(
            NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.DataModel.Frame data,
            NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        #region IdentifyMessage method body.

        {
            return
                DecodedMessage.InternalCreateMessage(
                    manager, data, typeof(QualcommNorriraRatCtrlGetRequest));
        }

        #endregion


        new protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        #region CreateMessage method body.

        {
            return new QualcommNorriraRatCtrlGetRequest(identity, data);
        }

        #endregion


        #region Constructors

        protected QualcommNorriraRatCtrlGetRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

    }; // QualcommNorriraRatCtrlGetRequest

};

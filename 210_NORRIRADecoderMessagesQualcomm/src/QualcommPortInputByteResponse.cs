using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
#pragma warning disable 1591
    /// Qualcomm: Port Input Byte, The Port Input Byte Response returns the data value of
    /// the requested byte.
    ///
    /// This command has no parameters.
    ///
    [MessagePathAttribute("Debug;Qualcomm;Generic")]
    [Serializable]
    [ParentMessageAttribute(0xA, typeof(QualcommDiagnosticsResponseMessage))]
    [DisplayName("Port Input Byte")]
    [MessageAttribute(MessageIdentity.QualcommPortInputByteResponse)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommPortInputByteResponse : QualcommDiagnosticsResponseMessage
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
                    manager, data, typeof(QualcommPortInputByteResponse));
        }

        #endregion


        new protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        #region CreateMessage method body.

        {
            return new QualcommPortInputByteResponse(identity, data);
        }

        #endregion


        #region Constructors

        protected QualcommPortInputByteResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        #endregion


    }; // QualcommPortInputByteResponse

};

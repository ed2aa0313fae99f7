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
    [MessagePathAttribute("Debug;Qualcomm;CDMA-1xEVDO")]
    [Serializable]
    [ParentMessageAttribute(0x0072, typeof(QualcommDiagnosticsResponseMessage))]
    [DisplayName("TDSO Statistics Reset")]
    [MessageAttribute(MessageIdentity.QualcommTdsoStatisticsResetResponse)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommTdsoStatisticsResetResponse : QualcommDiagnosticsResponseMessage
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
                    manager, data, typeof(QualcommTdsoStatisticsResetResponse));
        }

        #endregion


        new protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        #region CreateMessage method body.

        {
            return new QualcommTdsoStatisticsResetResponse(identity, data);
        }

        #endregion


        #region Constructors

        protected QualcommTdsoStatisticsResetResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        #endregion


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

    }; // QualcommTdsoStatisticsResetResponse

};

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
    /// The IS2000 Status Message response contains legacy
    /// IS2000 status messages.  If a non-zero success value is detected,
    /// then the IS2000 Status contents will not be returned.
    ///
    ///
    [MessagePathAttribute("Mode Reports;Qualcomm;CDMA-1xEVDO")]
    [Serializable]
    [ParentMessageAttribute(0x0070, typeof(QualcommDiagnosticsResponseMessage))]
    [DisplayName("IS2000 Status Response")]
    [MessageAttribute(MessageIdentity.QualcommIS2000StatusResponse)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommIS2000StatusResponse : QualcommDiagnosticsResponseMessage
    {
        #region Attributes

        private IeQualcommIS2000StatusContents contents;

        #endregion

        #region Decoding factory methods

        protected new static NORRIRA.DataModel.Message IdentifyMessage(
            NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.DataModel.Frame data,
            NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return
                DecodedMessage.InternalCreateMessage(
                    manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommIS2000StatusResponse));
        }


        new protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommIS2000StatusResponse(identity, data);
        }
        #endregion

        #region Constructors

        protected QualcommIS2000StatusResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        #endregion
        #region Accessors

        public IeQualcommIS2000StatusContents OptionalContents
        {
            get
            {
                return contents;
            }
            internal set
            {
                contents = value;
            }
        }

        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            if (cursor.BitsLeft >= 200)
            {
                IeQualcommIS2000StatusContents optionalContents = new IeQualcommIS2000StatusContents();
                optionalContents.Decode(frame, cursor, context);
                this.OptionalContents = optionalContents;
            }
        }
    }; // QualcommIS2000StatusResponse

};

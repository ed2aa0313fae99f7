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
    /// This is a MessageDefinition for the message with MId 65026.
    /// Describes the unique properties for the message HiSiliconUePccpPchMeasurementInformation.
    /// </remarks>
    [DisplayName("TDS DT PCCPCH Measurement Information")]
    [Message(MessageIdentity.HiSiliconUePccpPchMeasurementInformation)]
    [ParentMessage(1879117825, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconUePccpPchMeasurementInformation : HiSiliconReportedDataMessage
    {
        #region Fields

        IePccpchMeasurementInformation _PccpchMeasurementInformation;

        #endregion

        #region Construction

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUePccpPchMeasurementInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconUePccpPchMeasurementInformation(identity, data);
        }

        protected HiSiliconUePccpPchMeasurementInformation(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The PccpchMeasurementInformation property reflects the internal field _PccpchMeasurementInformation.
        /// </summary>
        /// <value>A value of type NORRIRA.Decoder.Messages.HiSilicon.IePccpchMeasurementInformation.</value>
        public IePccpchMeasurementInformation PccpchMeasurementInformation
        {
            get
            {
                return _PccpchMeasurementInformation;
            }
            internal set
            {
                _PccpchMeasurementInformation = value;
            }
        }
        #endregion

        #region IP Decoding

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Decodes PccpchMeasurementInformation.
            IePccpchMeasurementInformation measurementInformation = new IePccpchMeasurementInformation();
            measurementInformation.Decode(frame, cursor, context);
            this.PccpchMeasurementInformation = measurementInformation;
        }

        #endregion
    }
}

using NORRIRA.Decoder.Framework;
using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// This message class HiSiliconLteAutomaticFrequencyControlInformationCa is used to decode the
    /// automatic frequency control information for carrier aggregation.
    /// </summary>
    [Serializable,
    GeneratedCode("EMPSL", "2.0 (C#.NET)"),
    global::System.ComponentModel.DisplayName("Automatic Frequency Control Information CA"),
    NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity)(65491)),
    NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(807047169, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    public class HiSiliconLteAutomaticFrequencyControlInformationCa : HiSiliconReportedDataMessage
    {
        #region Methods

        /// <summary>
        /// Internal method called to identify this message on reception of a DataFrame with given MessageIdentity
        /// </summary>
        /// <param name="manager">MessageManager</param>
        /// <param name="cursor">Cursor pointing to current parsing position</param>
        /// <param name="data">DataFrame being received and parsed</param>
        /// <param name="context">Context during message Identification</param>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {

            //Create new instance of the message type from within this method
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteAutomaticFrequencyControlInformationCa));
        }

        /// <summary>
        /// Internal method on identification of ths message type asked to create new instances
        /// </summary>
        /// <param name="identity">MessageIdentity associated with data input</param>
        /// <param name="data">Data from which to decode message</param>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconLteAutomaticFrequencyControlInformationCa(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HiSiliconLteAutomaticFrequencyControlInformationCa"/> class.
        /// </summary>
        protected HiSiliconLteAutomaticFrequencyControlInformationCa(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Method for decoding a message.
        /// </summary>
        /// <param name="frame">DataFrame containing encoded data</param>
        /// <param name="cursor">Cursor containing the current parsing position</param>
        /// <param name="context">DecoderContext</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            //Decode fields of base classes
            base.DecodeMessage(frame, cursor, context);

            // Decode afcReportInformationCa
            {
                IeAfcReportInformationCa field = new IeAfcReportInformationCa(); field.Decode(frame, cursor, context);
                AfcReportInformationCa = field;
            }
        }

        #endregion


        #region Fields

        IeAfcReportInformationCa m_afcReportInformationCa;

        #endregion

        #region Properties

        public IeAfcReportInformationCa AfcReportInformationCa
        {
            get { return m_afcReportInformationCa; }
            internal set { m_afcReportInformationCa = value; }
        }

        #endregion
    }
}

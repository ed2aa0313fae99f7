using System;
using System.Text;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    ///     Automatic frequency control Information
    /// </summary>
    [Serializable]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteAutomaticFrequencyControlInformation)]
    [ParentMessage(807014401, typeof(HiSiliconReportedDataMessage))]
    [System.ComponentModel.DisplayName(@"Automatic Frequency Control Information")]
    [MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconLteAutomaticFrequencyControlInformation : HiSiliconReportedDataMessage
    {

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteAutomaticFrequencyControlInformation));
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconLteAutomaticFrequencyControlInformation(identity, data);
        }
        protected HiSiliconLteAutomaticFrequencyControlInformation(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        #region Field
        private NORRIRA.Decoder.Messages.HiSilicon.IeAfcReportInformation _afcReportInformation;
        #endregion
    
        #region Property

        public IeAfcReportInformation AfcReportInformation { get { return _afcReportInformation; } internal set { _afcReportInformation = value; } }
        #endregion

        #region GeneratedDecode
        /// <summary>
        /// Decodes the message content from the dataframe, at the specified cursor position.
        /// </summary>
        /// <param name="frame">Dataframe containing the message content</param>
        /// <param name="cursor">Current position within frame</param>
        /// <param name="context">Decoder context</param>/// <exception cref="T:NORRIRA.Decoder.Framework.MessageDecodingException">message could not be decoded correctly</exception>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeAfcReportInformation afcReportInformation = new IeAfcReportInformation();
            afcReportInformation.Decode(frame, cursor, context);
            this.AfcReportInformation = afcReportInformation;

        }
    #endregion
    }
}

using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;


namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>
    /// Message source: PC to PCTEL RTSA device.
    /// Message description: Spectrum Analysis Data is read from an internal device block.
    /// Data is accompanied by additional spectrum analysis information.
    /// </summary>
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.PctelSpectrumAnalysisDataMessageRequest)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new UInt16[]{0x1203,1}, typeof(NORRIRA.Decoder.Messages.Pctel.PctelMessage))]
    [Serializable]
    [DisplayName("Spectrum Analysis Data Message Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PctelSpectrumAnalysisDataMessageRequest : NORRIRA.Decoder.Messages.Pctel.PctelMessage
    {
        #region Protected Static Methods
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelSpectrumAnalysisDataMessageRequest));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new PctelSpectrumAnalysisDataMessageRequest(identity, data);
        }
        #endregion

        protected PctelSpectrumAnalysisDataMessageRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #region Public Properties

        private UInt16 scanNumber_field;

        public UInt16 ScanNumber
        {
            get { return this.scanNumber_field; }
            internal set
            {
                this.scanNumber_field = value;
            }
        }
        #endregion

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            //Fields
            this.ScanNumber = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}

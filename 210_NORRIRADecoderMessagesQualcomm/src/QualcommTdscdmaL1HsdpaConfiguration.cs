using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.Cdma;
using System.CodeDom.Compiler;



namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// TD-SCDMA L1 HSDPA Configuration message
    /// </summary>
    [DisplayName("TD-SCDMA L1 HSDPA Configuration")]
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(0xD030, typeof(QualcommTdscdmaLogrecordMessage))]
    [Message(MessageIdentity.QUALCOMM_TDSCDMA_L1_HSDPA_CONFIGURATION)]
    public class QualcommTdscdmaL1HsdpaConfiguration
        : QualcommTdscdmaLogrecordMessage
    {
        #region Private Fields
        #region Message fields
        /// <summary>
        /// Version
        /// </summary>
        private byte version;
        
        /// <summary>
        /// Optional Version 1
        /// </summary>
        private IeQualcommTdscdmaL1HsdpaConfigurationVersion1
            optionalVersion1;

        #endregion
        #endregion
        
        #region Methods
        #region Redefined methods
        /// <summary>
        /// Method used to identify a QualcommTdscdmaL1HsdpaConfiguration message
        /// </summary>
        /// <param name="manager">manager parameter</param>
        /// <param name="cursor">cursor parameter</param>
        /// <param name="data">data parameter</param>
        /// <param name="context">context parameter</param>
        /// <returns>Returned frame</returns>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTdscdmaL1HsdpaConfiguration));
        }
        
        /// <summary>
        /// Create QualcommTdscdmaL1HsdpaConfiguration instance.
        /// </summary>
        /// <param name="identity">identity parameter</param>
        /// <param name="data">data parameter</param>
        /// <returns>Return new instance for QualcommTdscdmaL1HsdpaConfiguration</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommTdscdmaL1HsdpaConfiguration(identity, data);
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">identity parameter</param>
        /// <param name="data">Main data frame</param>
        protected QualcommTdscdmaL1HsdpaConfiguration(
            MessageIdentity identity, 
            NORRIRA.DataModel.Frame data)
            : 
                base(identity, data)
        {
        }
        #endregion
        #endregion
        
        #region Properties
        #region Message properties
        /// <summary>
        /// Gets or sets Version. 
        /// The number of the version of variables included in the message.
        /// </summary>
        public byte Version
        {
            get
            {
                return this.version;
            }

            internal set
            {
                this.version = value;
            }
        }
        
        /// <summary>
        /// Gets or sets Optional Version 1. 
        /// </summary>
        public IeQualcommTdscdmaL1HsdpaConfigurationVersion1 OptionalVersion1
        {
            get
            {
                return this.optionalVersion1;
            }

            internal set
            {
                this.optionalVersion1 = value;
            }
        }
        #endregion
        #endregion
        #region Protected Methods
        #region Redefined methods
        /// <summary>
        /// This method is used to decode a message.
        /// </summary>
        /// <param name="frame">Data frame.</param>
        /// <param name="cursor">Cursor, indicating the bit offset.</param>
        /// <param name="context">Decoding context.</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            // Decoding field: Version
            this.Version = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.Version < 1) || (this.Version > 1))
            {
                context.AddRangeFaultWarning(NORRIRA.DataModel.DataCore.TranslationEngine.Instance.Translator.GetString(35711), this.Version, NORRIRA.DataModel.DataCore.TranslationEngine.Instance.Translator.GetString(29000), (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }

            if ((this.Version == 1))
            {
                IeQualcommTdscdmaL1HsdpaConfigurationVersion1 optionalVersion1 = new IeQualcommTdscdmaL1HsdpaConfigurationVersion1();
                optionalVersion1.Decode(frame, cursor, context);
                this.OptionalVersion1 = optionalVersion1;
            }
        }
        #endregion
        #endregion
    }
}

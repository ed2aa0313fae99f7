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
    /// TD-SCDMA FW UPPCH Encoding Results message
    /// </summary>
    [DisplayName("TD-SCDMA FW UPPCH Encoding Results")]
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(0xD117, typeof(QualcommTdscdmaLogrecordMessage))]
    [Message(MessageIdentity.QUALCOMM_TDSCDMA_FW_UPPCH_ENCODING_RESULTS)]
    public class QualcommTdscdmaFwUppchEncodingResults
        : QualcommTdscdmaLogrecordMessage
    {
        #region Private Fields
        #region Message fields
        /// <summary>
        /// Version
        /// </summary>
        private byte version;

        #endregion
        #endregion
        
        #region Methods
        #region Redefined methods
        /// <summary>
        /// Method used to identify a QualcommTdscdmaFwUppchEncodingResults message
        /// </summary>
        /// <param name="manager">manager parameter</param>
        /// <param name="cursor">cursor parameter</param>
        /// <param name="data">data parameter</param>
        /// <param name="context">context parameter</param>
        /// <returns>Returned frame</returns>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTdscdmaFwUppchEncodingResults));
        }
        
        /// <summary>
        /// Create QualcommTdscdmaFwUppchEncodingResults instance.
        /// </summary>
        /// <param name="identity">identity parameter</param>
        /// <param name="data">data parameter</param>
        /// <returns>Return new instance for QualcommTdscdmaFwUppchEncodingResults</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommTdscdmaFwUppchEncodingResults(identity, data);
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">identity parameter</param>
        /// <param name="data">Main data frame</param>
        protected QualcommTdscdmaFwUppchEncodingResults(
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
        }
        #endregion
        #endregion
    }
}

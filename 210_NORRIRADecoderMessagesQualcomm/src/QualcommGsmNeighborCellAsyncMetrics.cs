namespace NORRIRA.Decoder.Messages.Qualcomm
{
    #region Using Directives
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	#endregion

    #region Class QualcommGsmNeighborCellAsyncMetrics
    /// <summary>
    /// ***Qualcomm Specific***
    /// </summary>
    [Serializable]
    [DisplayName("GSM Neighbor Cell Async Metrics")]
    [MessagePath("Debug;Qualcomm")]
    [Message((MessageIdentity)33917)]
    [ParentMessage(20605, typeof(QualcommGsmLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommGsmNeighborCellAsyncMetrics : QualcommGsmLogrecordMessage
    {
        #region Methods
        /// <summary>
        /// IdentifyMessage
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The data.</param>
        /// <param name="context">The context.</param>
        /// <returns></returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmNeighborCellAsyncMetrics));
        }

        /// <summary>
        /// CreateMessage
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommGsmNeighborCellAsyncMetrics(identity, data);
        }

        /// <summary>
        /// QualcommGsmNeighborCellAsyncMetrics
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        protected QualcommGsmNeighborCellAsyncMetrics(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        /// <summary>
        /// Gets a value indicating whether this <see cref="QualcommGsmNeighborCellAsyncMetrics"/> is internal.
        /// </summary>
        /// <value>
        ///   <c>true</c> if internal; otherwise, <c>false</c>.
        /// </value>
        public override bool Internal
        {
            get
            {
                return true;
            }
        }
		
        /// <summary>
		/// Decode routine for QualcommGsmNeighborCellAsyncMetrics
		/// </summary>
		/// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame,cursor,context);
		}
        #endregion
    }
    #endregion
}

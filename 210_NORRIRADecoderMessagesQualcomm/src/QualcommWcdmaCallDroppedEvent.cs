using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
namespace NORRIRA.Decoder.Messages.Qualcomm  {
    /// <summary>
    /// 
    /// Identifies and decodes WCDMA Call Dropped Event message.
    /// 
    /// [Message]
    ///     Full Name  = WCDMA_CALL_DROP_EVENT
    ///     Part ID    = 19999
    ///     Category   = Message Definition
    /// 
    /// [Version] 
    ///     CUSTOMER VERSION NUM: '11' (0x0000000B)
    ///     BUILD ID: 'B.6.0.016209'
    ///     VIEW_CL: '290131'
    ///     BUILD DATE: 'Jul  2 2015'
    ///     BUILD TIME: '23:50:31'
    ///     CREATION_TIME: '2014-07-23T09:07:56Z'
    ///     GENERATOR VERSION:  '6.0.28'
    /// </summary>
    /// <generatedBy>MessageGenerator version 6.0.28</generatedBy>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "This message class is instantiated and registered by the NORRIRA.Decoder.Framework.")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This class implements all of the WCDMA_CALL_DROP_EVENT message decoding.")]
    [Serializable]
    [DisplayName("WCDMA Call Dropped Event")]
    [MessageIdentification.ParentMessage(570, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommEventReportResponseMessage))]
    [MessageIdentification.MessagePath("Mode Reports;Qualcomm;WCDMA;Events")]
    [MessageIdentification.Message((MessageIdentity) 19999)]
    public class QualcommWcdmaCallDroppedEvent : QualcommEventReportResponseMessage {
        /// <summary>
        /// Tries to identify the message data.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns>
        /// False if the message cannot be identified.
        /// </returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(
                manager, 
                data, 
                typeof(QualcommWcdmaCallDroppedEvent)); 
        }

        /// <summary>
        /// Creates the message instance for the unique identity.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The input message data to decode.</param>
        /// <returns>
        /// The message instance.
        /// </returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommWcdmaCallDroppedEvent(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QualcommWcdmaCallDroppedEvent"/> message.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The input message data to decode.</param>
        protected QualcommWcdmaCallDroppedEvent(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes the message data.
        /// </summary>
        /// <param name="frame">The frame containing the message data to decode.</param>
        /// <param name="cursor">The index of the message data in the data buffer.</param>
        /// <param name="context">The decoder context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}

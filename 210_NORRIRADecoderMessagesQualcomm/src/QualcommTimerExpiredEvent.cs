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
    /// Identifies and decodes Timer Expired Event message.
    /// 
    /// [Message]
    ///     Full Name  = TIMER_EXPIRED_EVENT
    ///     Part ID    = 19979
    ///     Category   = Message Definition
    /// 
    /// [Version] 
    ///     CUSTOMER VERSION NUM: '50' (0x00000032)
    ///     BUILD ID: 'B.7.0.253681'
    ///     VIEW_CL: '630740'
    ///     BUILD DATE: 'Mar 13 2018'
    ///     BUILD TIME: '02:56:19'
    ///     CREATION_TIME: '2018-05-04T17:44:44Z'
    ///     GENERATOR VERSION:  '6.3.16'
    /// </summary>
    /// <generatedBy>MessageGenerator version 6.3.16</generatedBy>
    [MessageIdentification.MessagePath("Mode Reports;Qualcomm;Generic;Events")]
    [MessageIdentification.ParentMessage(267, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommEventReportResponseMessage))]
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "This message class is instantiated and registered by the NORRIRA.Decoder.Framework.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This class implements all of the Timer_Expired_Event message decoding.")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Timer Expired Event")]
    [MessageIdentification.Message((MessageIdentity) 19979)]
    [Serializable]
    public class QualcommTimerExpiredEvent : QualcommEventReportResponseMessage {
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
                typeof(QualcommTimerExpiredEvent)); 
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
    return new QualcommTimerExpiredEvent(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QualcommTimerExpiredEvent"/> message.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The input message data to decode.</param>
        protected QualcommTimerExpiredEvent(MessageIdentity identity, NORRIRA.DataModel.Frame data)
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

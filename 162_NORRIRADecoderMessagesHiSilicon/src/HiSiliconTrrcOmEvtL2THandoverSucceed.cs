using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Core;
using NORRIRA.DataModel;
#region Additional Namespaces

#endregion

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [Framework.MessageIdentification.ParentMessage(67878, typeof(HiSiliconReportedDataMessage))]
    [Framework.MessageIdentification.Message((MessageIdentity)0xFAEB)]
    [DisplayName("T-RRC Event L2 T Handover Success")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Framework.MessageIdentification.MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    public class HiSiliconTrrcOmEvtL2THandoverSucceed : HiSiliconReportedDataMessage
    {

        #region Constructors
        //Constructor that serves as a mechanism to instantiate the message from Frames in the Framework
        protected HiSiliconTrrcOmEvtL2THandoverSucceed(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Framework Methods

        /// <summary>
        /// Identifies the message.<br />
        /// <br />
        /// This would only be hit if there is a <see cref="Framework.MessageIdentification.ParentMessageAttribute"/> defined 
        /// .<br />
        /// <br />
        /// </summary>
        /// <param name="manager"><see cref="HierarchyManager"/> to be used for <see cref="Framework.MessageIdentification.ParentMessageAttribute"/> identification</param>
        /// <param name="cursor"><see cref="Cursor"/> positioned at the start of the <see cref="Message"/></param>
        /// <param name="data"><see cref="Frame"/> that the <see cref="Message"/> is contained within</param>
        /// <param name="context"><see cref="MessageIdentificationContext"/> to increase the performance of the identification process</param>
        /// <returns>A <see cref="Message"/> object representing the protocol message that was identified</returns>
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "data")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "There needs to be the ability to handle multiple different protocol message versions")]
        protected new static Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtL2THandoverSucceed));
        }

        /// <summary>
        /// Creates an instance of the <see cref="HiSiliconTrrcOmEvtL2THandoverSucceed"/> class from the <see cref="Frame"/>
        /// containing its values.
        /// </summary>
        /// <remarks>
        /// This has to be overloaded and not be the constructor as the expected signatures are different.
        /// </remarks>
        /// <param name="identity">Message's actual <see cref="MessageIdentity"/> using it for identification</param>
        /// <param name="data">A Frame that contains the decoded message's values</param>
        /// <returns>
        /// On success then an instance of the <see cref="HiSiliconTrrcOmEvtL2THandoverSucceed" /> class, otherwise
        /// <c>null</c> on failure.
        /// </returns>
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "data")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "There needs to be the ability to handle multiple versions of the message")]
        protected new static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new HiSiliconTrrcOmEvtL2THandoverSucceed(identity, data);
        }

        #endregion

        #region Decoding

        /// <summary>
        /// Decodes the <see cref="HiSiliconTrrcOmEvtL2THandoverSucceed"/> class from the <see cref="Frame"/>.
        /// </summary>
        /// <param name="frame">The Frame to decode the required information from</param>
        /// <param name="cursor">Initial reading location to begin decoding from</param>
        /// <param name="context">The decoder context to be used when decoding the version</param>
        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Message base decoder is still valid if we do nothing further")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "There needs to be the ability to handle multiple different versions of the message")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [CLSCompliant(false)]
        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {
            // Message Base Decoder
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion
    }
}

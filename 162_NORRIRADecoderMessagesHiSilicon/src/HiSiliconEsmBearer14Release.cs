using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
#region Additional Namespaces
#endregion




namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [Framework.MessageIdentification.ParentMessage(66956, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("ESM Bearer 14 Release")]    
    [Framework.MessageIdentification.Message((MessageIdentity)0xFA8C)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Framework.MessageIdentification.MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    public class HiSiliconEsmBearer14Release : HiSiliconReportedDataMessage
    {

        #region Constructors
        //Constructor that serves as a mechanism to instantiate the message from Frames in the Framework
        protected HiSiliconEsmBearer14Release(MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Framework Methods

        /// <summary>
        /// <b>Framework Purposes Only</b><br />
        /// Identifies the message which only has the <see cref="Framework.MessageIdentification.MessageAttribute"/> defined.<br />
        /// <br />
        /// </summary>
        /// <param name="manager"><see cref="HierarchyManager"/> to be used for <see cref="Framework.MessageIdentification.ParentMessageAttribute"/> identification</param>
        /// <param name="cursor"><see cref="Cursor"/> positioned at the start of the <see cref="Message"/></param>
        /// <param name="data"><see cref="Frame"/> that the <see cref="Message"/> is contained within</param>
        /// <param name="context"><see cref="MessageIdentificationContext"/> to increase the performance of the identification process</param>
        /// <returns>A <see cref="Message"/> object representing the protocol message that was identified</returns>
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "data")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "There needs to be the ability to handle multiple different protocol messages with the same identification")]
        protected new static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEsmBearer14Release));
        }

        /// <summary>
        /// Creates an instance of the <see cref="HiSiliconEsmBearer14Release"/> class from the <see cref="Frame"/>
        /// containing its values.
        /// </summary>
        /// <remarks>
        /// This has to be overloaded and not be the constructor as the expected signatures are different.
        /// </remarks>
        /// <param name="identity">Message's actual <see cref="MessageIdentity"/> using it for identification</param>
        /// <param name="data">A Frame that contains the decoded message's values</param>
        /// <returns>
        /// On success then an instance of the <see cref="HiSiliconEsmBearer14Release" /> class, otherwise
        /// <c>null</c> on failure.
        /// </returns>
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "data")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "There needs to be the ability to handle multiple versions of the message")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Many messages write to this property")]
        protected new static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new HiSiliconEsmBearer14Release(identity, data);
        }

        #endregion

    
        #region Decoding

        /// <summary>
        /// Decodes the <see cref="HiSiliconEsmBearer14Release"/> class from the <see cref="Frame"/>.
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

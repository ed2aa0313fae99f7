using System;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Channels;
using System.Resources;
using System.Security;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// Representing the HARQ Information Request on NORRIRA.
    /// </summary>
    [MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [MessageAttribute(MessageIdentity.HiSilicon_LteLphyDtHarqInfo)]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("HARQ Information Request")]
    [ParentMessageAttribute((uint)813830148, typeof(HiSiliconReportedDataMessage))]
    public class HiSiliconLteLphyDtHarqInfo : HiSiliconReportedDataMessage
    {
        private IeHarqInformation _harqInformation;
 
        #region Initialization
        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The hierarchy manager <see cref="HierarchyManager"/>.</param>
        /// <param name="cursor">The cursor position in the data frame.</param>
        /// <param name="data">The <see cref="Frame"/> which contains the data bits for the message.</param>
        /// <param name="context">The message identification context, <see cref="MessageIdentificationContext"/>.</param>
        /// <returns>The decoded message.</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(HiSiliconLteLphyDtHarqInfo));
        }
        
                /// <summary>
        /// Creates a message from identity and serialized object. Invoked when removing from repository.
        /// </summary>
        /// <param name="identity">The message identity <see cref="MessageIdentity"/>.</param>
        /// <param name="data">The <see cref="Frame"/> which contains the data bits for the message.</param>
        /// <returns>The decoded message.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLteLphyDtHarqInfo(identity, data);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="HiSiliconLteLphyDtHarqInfo"/> class.
        /// </summary>
        /// <param name="identity">The message identity <see cref="MessageIdentity"/>.</param>
        /// <param name="data">The <see cref="Frame"/> which contains the data bits for the message.</param>
        protected HiSiliconLteLphyDtHarqInfo(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
        #endregion
        
        /// <summary>
        /// Gets the HARQ infomation.
        /// </summary>
        /// <value>The HARQ infomation.</value>
        public IeHarqInformation HarqInformation
        {
            get
            {
                return _harqInformation;
            }
            internal set
            {
                _harqInformation = value;
            }
        }
        
        /// <summary>
        /// Decode the message. 
        /// </summary>
        /// <param name="frame">The data <see cref="DataFrame"/> to decode from.</param>
        /// <param name="cursor">The position <see cref="Cursor"/> to start from.</param>
        /// <param name="context">The decoder context <see cref="DecoderContext"/>.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeHarqInformation harqInformation = new IeHarqInformation();
            harqInformation.Decode(frame, cursor, context);
            HarqInformation = harqInformation;
        }
    }
}

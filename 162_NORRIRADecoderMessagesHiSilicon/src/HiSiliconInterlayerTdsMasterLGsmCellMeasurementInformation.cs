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
    /// Representing the Interlayer TDS Master GSM Cell Measurement Information on NORRIRA.
    /// </summary>
    [MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSilicon_InterlayerTdsMasterLGsmCellMeasurementInformation)]
    [DisplayName("Interlayer TDS Master GSM Cell Measurement Information")]
    [ParentMessageAttribute((uint)6318, typeof(HiSiliconReportedDataMessage))]
    public class HiSiliconInterlayerTdsMasterLGsmCellMeasurementInformation : HiSiliconReportedDataMessage
    {
        private IeInterlayerTdsMasterGsmCellMeasurementInformation _contents;
 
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
            return InternalCreateMessage(manager, data, typeof(HiSiliconInterlayerTdsMasterLGsmCellMeasurementInformation));
        }
        
                /// <summary>
        /// Creates a message from identity and serialized object. Invoked when removing from repository.
        /// </summary>
        /// <param name="identity">The message identity <see cref="MessageIdentity"/>.</param>
        /// <param name="data">The <see cref="Frame"/> which contains the data bits for the message.</param>
        /// <returns>The decoded message.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconInterlayerTdsMasterLGsmCellMeasurementInformation(identity, data);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="HiSiliconInterlayerTdsMasterLGsmCellMeasurementInformation"/> class.
        /// </summary>
        /// <param name="identity">The message identity <see cref="MessageIdentity"/>.</param>
        /// <param name="data">The <see cref="Frame"/> which contains the data bits for the message.</param>
        protected HiSiliconInterlayerTdsMasterLGsmCellMeasurementInformation(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
        #endregion
        
        /// <summary>
        /// Gets the content.
        /// </summary>
        /// <value>The content.</value>
        public IeInterlayerTdsMasterGsmCellMeasurementInformation Contents
        {
            get
            {
                return _contents;
            }
            internal set
            {
                _contents = value;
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
            IeInterlayerTdsMasterGsmCellMeasurementInformation contents = new IeInterlayerTdsMasterGsmCellMeasurementInformation();
            contents.Decode(frame, cursor, context);
            Contents = contents;
        }
    }
}

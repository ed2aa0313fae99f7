using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Represents the TvpPMultimediaRtpEvent message.
    /// </summary>
    /// <remarks>
    /// This message is dedicated to <b>Real-time Transport Protocol Event</b>.:  <br/> <p> <br/>
    /// 
    /// <h1>Technical description</h1>
    /// 
    /// <table width="100%" border="1" cellspacing="0">
    ///     <tr>
    ///         <th width="40%" nowrap align="left">Property</th>
    ///         <th width="60%" align="left">Value</th>
    ///     </tr>
    ///     <tr>
    ///         <td>Identity</td>
    ///         <td>TM_RTP_IMS_EVENT_IND</td>
    ///     </tr>
    ///     <tr>
    ///         <td>Direction</td>
    ///         <td>Uplink / Downlink</td>
    ///     </tr>
    ///     <tr>
    ///         <td>Source</td>
    ///         <td>VOIP_MULTIMEDIA_RTP_EVENT</td>
    ///     </tr>
    /// </table> <br/> <p>    <br/>
    /// 
    /// <h1>Simple description</h1>
    /// 
    /// <p> Real-time Transport Protocol Event. Lists all available Real-time Transport Protocol information as is in the table. <p/> Underlying signal <b>VOIP_MULTIMEDIA_RTP_EVENT</b> <p/><p/>
    /// 
    /// <h1>Technical attributes</h1>
    /// 
    /// <table width="100%" border="1" cellspacing="0">
    ///     <tr>
    ///         <th width="40%" nowrap align="left">Attribute</th>
    ///         <th width="60%" align="left">Value</th>
    ///     </tr>
    ///     <tr>
    ///         <td>Tag</td>
    ///         <td>VOIP</td>
    ///     </tr>
    ///     <tr>
    ///         <td>Logical channel(s)</td>
    ///         <td>n/a</td>
    ///     </tr>
    /// </table>
    /// 
    /// </p>
    /// </remarks>
    [System.ComponentModel.DisplayName("Real-time Transport Protocol Event")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    [ParentMessage(1360, typeof(TvpMessage))]
    [Message((MessageIdentity)21525)]
    [MessagePath("Debug;Mode Reports;BraneNia;Multimedia")]
    public class TvpPMultimediaRtpEvent : TvpMessage
    {
        /// <summary>
        /// Gets a value indicating whether the message is internal.
        /// </summary>
        public override bool Internal
        {
            get { return true; }
        }

        static protected new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            //
            // Takes care of message type specification. OverrideIfApplicable will override this message type in cases when the message
            // can be of some other message type (depends on some property or other message, references or anything else).
            //
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPMultimediaRtpEvent));
        }
    
        static protected new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            //
            // Creates the message of TvpPMultimediaRtpEvent type with specified identity. The call does not decode any contents from frame.
            // Any further message settings should be done thru properties.
            //            
            return new TvpPMultimediaRtpEvent(identity, data);
        }

        /// <summary>
        /// Creates a new instance of <see cref="TvpPMultimediaRtpEvent"/>.
        /// </summary>
        /// <param name="identity">The presumed identity of the message.</param>
        /// <param name="data">Data frame where to create the message.</param>
        protected TvpPMultimediaRtpEvent(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        private IeRtpImsRx m_OptionalrtpImsRx;
        private IeRtpImsPktToDecRb m_OptionalrtpImsPktToDecRb;
        private IeRtpImsPktToDecAjb m_OptionalrtpImsPktToDecAdj;
        private IeRtpImsTx m_OptionalrtpImsTx;

        /// <summary>
        /// Gets the property representing Information Element <see cref="IeRtpImsRx"/>.
        /// </summary>
        public IeRtpImsRx OptionalrtpImsRx
        {
            get { return m_OptionalrtpImsRx; }
            internal set { m_OptionalrtpImsRx = value; }
        }
        
        /// <summary>
        /// Gets the property representing Information Element <see cref="IeRtpImsPktToDecRb"/>.
        /// </summary>
        public IeRtpImsPktToDecRb OptionalrtpImsPktToDecRb
        {
            get { return m_OptionalrtpImsPktToDecRb; }
            internal set { m_OptionalrtpImsPktToDecRb = value; }
        }
        
        /// <summary>
        /// Gets the property representing Information Element <see cref="IeRtpImsPktToDecAjb"/>.
        /// </summary>
        public IeRtpImsPktToDecAjb OptionalrtpImsPktToDecAdj
        {
            get { return m_OptionalrtpImsPktToDecAdj; }
            internal set { m_OptionalrtpImsPktToDecAdj = value; }
        }
        
        /// <summary>
        /// Gets the property representing Information Element <see cref="IeRtpImsTx"/>.
        /// </summary>
        public IeRtpImsTx OptionalrtpImsTx
        {
            get { return m_OptionalrtpImsTx; }
            internal set { m_OptionalrtpImsTx = value; }
        }

        /// <summary>
        /// Message internal method for decoding frame contents into actual information elements.
        /// </summary>
        /// <param name="frame">Frame containing the contents.</param>
        /// <param name="cursor">The start of the message.</param>
        /// <param name="context">Decoder context.</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Discard unused parameter warnings
            NORRIRA.DataModel.DataFrame _frame = frame;
            NORRIRA.DataModel.Cursor _cursor = cursor;
            NORRIRA.Decoder.Framework.DecoderContext _context = context;

            // Base message decoding (mandatory)
            base.DecodeMessage(_frame, _cursor, _context);

            // Information elements
            while (true)
            {
                // OptionalrtpImsRx - DecodeOptional1
                if (OptionalrtpImsRx == null)
                {
                    if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(_frame.Data,  _cursor, 8,  0))
                    {
                        IeRtpImsRx _ie = new IeRtpImsRx();
                        _ie.Decode(_frame, _cursor, _context);
                        OptionalrtpImsRx = _ie;
                        continue;
                    }
                }
                
                // OptionalrtpImsPktToDecRb - DecodeOptional1
                if (OptionalrtpImsPktToDecRb == null)
                {
                    if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(_frame.Data,  _cursor, 8,  1))
                    {
                        IeRtpImsPktToDecRb _ie = new IeRtpImsPktToDecRb();
                        _ie.Decode(_frame, _cursor, _context);
                        OptionalrtpImsPktToDecRb = _ie;
                        continue;
                    }
                }
                
                // OptionalrtpImsPktToDecAdj - DecodeOptional1
                if (OptionalrtpImsPktToDecAdj == null)
                {
                    if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(_frame.Data,  _cursor, 8,  2))
                    {
                        IeRtpImsPktToDecAjb _ie = new IeRtpImsPktToDecAjb();
                        _ie.Decode(_frame, _cursor, _context);
                        OptionalrtpImsPktToDecAdj = _ie;
                        continue;
                    }
                }
                
                // OptionalrtpImsTx - DecodeOptional1
                if (OptionalrtpImsTx == null)
                {
                    if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(_frame.Data,  _cursor, 8,  3))
                    {
                        IeRtpImsTx _ie = new IeRtpImsTx();
                        _ie.Decode(_frame, _cursor, _context);
                        OptionalrtpImsTx = _ie;
                        continue;
                    }
                }
                
                break;
            }
        }
    }
}

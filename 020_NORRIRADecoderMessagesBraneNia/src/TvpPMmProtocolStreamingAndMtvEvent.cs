using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Represents the TvpPMmProtocolStreamingAndMtvEvent message.
    /// </summary>
    /// <remarks>
    /// This message is dedicated to <b>MM Protocol Streaming And MTV Event</b>.:  <br/> <p> <br/>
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
    ///         <td>TM_MM_STREAMING_MTV_EVENT_IND</td>
    ///     </tr>
    ///     <tr>
    ///         <td>Direction</td>
    ///         <td>Uplink / Downlink</td>
    ///     </tr>
    ///     <tr>
    ///         <td>Source</td>
    ///         <td>VOIP_MM_PROTOCOL_STREAMING_AND_MTV_EVENT</td>
    ///     </tr>
    /// </table> <br/> <p>    <br/>
    /// 
    /// <h1>Simple description</h1>
    /// 
    /// <p> MM Protocol Streaming And MTV Event. Lists all available MM Protocol Streaming And MTV Event information as is in the table. <p/> Underlying signal <b>VOIP_MM_PROTOCOL_STREAMING_AND_MTV_EVENT</b> <p/><p/>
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
    [System.ComponentModel.DisplayName("MM Protocol Streaming And MTV Event")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    [ParentMessage(954, typeof(TvpMessage))]
    [Message((MessageIdentity)21509)]
    [MessagePath("Debug;Mode Reports;BraneNia;Multimedia")]
    public class TvpPMmProtocolStreamingAndMtvEvent : TvpMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPMmProtocolStreamingAndMtvEvent));
        }
    
        static protected new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            //
            // Creates the message of TvpPMmProtocolStreamingAndMtvEvent type with specified identity. The call does not decode any contents from frame.
            // Any further message settings should be done thru properties.
            //            
            return new TvpPMmProtocolStreamingAndMtvEvent(identity, data);
        }

        /// <summary>
        /// Creates a new instance of <see cref="TvpPMmProtocolStreamingAndMtvEvent"/>.
        /// </summary>
        /// <param name="identity">The presumed identity of the message.</param>
        /// <param name="data">Data frame where to create the message.</param>
        protected TvpPMmProtocolStreamingAndMtvEvent(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        private IeStreaming m_Optionalstreaming;
        private IeMobilTV m_OptionalmobilTV;

        /// <summary>
        /// Gets the property representing Information Element <see cref="IeStreaming"/>.
        /// </summary>
        public IeStreaming Optionalstreaming
        {
            get { return m_Optionalstreaming; }
            internal set { m_Optionalstreaming = value; }
        }
        
        /// <summary>
        /// Gets the property representing Information Element <see cref="IeMobilTV"/>.
        /// </summary>
        public IeMobilTV OptionalmobilTV
        {
            get { return m_OptionalmobilTV; }
            internal set { m_OptionalmobilTV = value; }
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
                // Optionalstreaming - DecodeOptional1
                if (Optionalstreaming == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(_frame.Data,  _cursor, 8,  0))
                {
                    IeStreaming _ie = new IeStreaming();
                    _ie.Decode(_frame, _cursor, _context);
                    Optionalstreaming = _ie;
                    continue;
                }
                
                // OptionalmobilTV - DecodeOptional1
                if (OptionalmobilTV == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(_frame.Data,  _cursor, 8,  1))
                {
                    IeMobilTV _ie = new IeMobilTV();
                    _ie.Decode(_frame, _cursor, _context);
                    OptionalmobilTV = _ie;
                    continue;
                }
                
                break;
            }
        }
    }
}

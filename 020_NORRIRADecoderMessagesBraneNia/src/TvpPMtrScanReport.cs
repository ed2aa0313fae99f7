using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Represents the TvpPMtrScanReport message.
    /// </summary>
    /// <remarks>
    /// This message is dedicated to <b>MTR Scan Report</b>.:  <br/> <p> <br/>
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
    ///         <td>MTR Scan Report</td>
    ///     </tr>
    ///     <tr>
    ///         <td>Direction</td>
    ///         <td>Uplink / Downlink</td>
    ///     </tr>
    ///     <tr>
    ///         <td>Source</td>
    ///         <td>VOIP_MTR_SCAN_REPORT_SIG</td>
    ///     </tr>
    /// </table> <br/> <p>    <br/>
    /// 
    /// <h1>Simple description</h1>
    /// 
    /// <p> MTR Scan Report. Lists all available MTR Scan Report information as is in the table. <p/> Underlying signal <b>VOIP_MTR_SCAN_REPORT_SIG</b> <p/><p/>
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
    [System.ComponentModel.DisplayName("MTR Scan Report")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    [ParentMessage(960, typeof(TvpMessage))]
    [Message((MessageIdentity)21506)]
    [MessagePath("Debug;Mode Reports;BraneNia;Multimedia")]
    public class TvpPMtrScanReport : TvpMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPMtrScanReport));
        }
    
        static protected new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            //
            // Creates the message of TvpPMtrScanReport type with specified identity. The call does not decode any contents from frame.
            // Any further message settings should be done thru properties.
            //            
            return new TvpPMtrScanReport(identity, data);
        }

        /// <summary>
        /// Creates a new instance of <see cref="TvpPMtrScanReport"/>.
        /// </summary>
        /// <param name="identity">The presumed identity of the message.</param>
        /// <param name="data">Data frame where to create the message.</param>
        protected TvpPMtrScanReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        private byte m_Iei;
        private IeMTR_Scan_Progress_OnlyIe m_OptionalMTR_Scan_Progress_Only;
        private IeMTR_Scan_NetworkfoundIe m_OptionalMTR_Scan_Networkfound;
        private IeMTR_Scan_PlatformfoundIe m_OptionalMTR_Scan_Platformfound;
        private IeMTR_Scan_ResultIe m_OptionalMTR_Scan_Result;
        private IeMTR_Scan_PropertyIe m_OptionalMTR_Scan_Property;

        /// <summary>
        /// Gets the value of discriminator field Iei.
        /// </summary>
        public byte Iei
        {
            get { return m_Iei; }
            internal set { m_Iei = value; }
        }
        
        /// <summary>
        /// Gets the property representing Information Element <see cref="IeMTR_Scan_Progress_OnlyIe"/>.
        /// </summary>
        public IeMTR_Scan_Progress_OnlyIe OptionalMTR_Scan_Progress_Only
        {
            get { return m_OptionalMTR_Scan_Progress_Only; }
            internal set { m_OptionalMTR_Scan_Progress_Only = value; }
        }
        
        /// <summary>
        /// Gets the property representing Information Element <see cref="IeMTR_Scan_NetworkfoundIe"/>.
        /// </summary>
        public IeMTR_Scan_NetworkfoundIe OptionalMTR_Scan_Networkfound
        {
            get { return m_OptionalMTR_Scan_Networkfound; }
            internal set { m_OptionalMTR_Scan_Networkfound = value; }
        }
        
        /// <summary>
        /// Gets the property representing Information Element <see cref="IeMTR_Scan_PlatformfoundIe"/>.
        /// </summary>
        public IeMTR_Scan_PlatformfoundIe OptionalMTR_Scan_Platformfound
        {
            get { return m_OptionalMTR_Scan_Platformfound; }
            internal set { m_OptionalMTR_Scan_Platformfound = value; }
        }
        
        /// <summary>
        /// Gets the property representing Information Element <see cref="IeMTR_Scan_ResultIe"/>.
        /// </summary>
        public IeMTR_Scan_ResultIe OptionalMTR_Scan_Result
        {
            get { return m_OptionalMTR_Scan_Result; }
            internal set { m_OptionalMTR_Scan_Result = value; }
        }
        
        /// <summary>
        /// Gets the property representing Information Element <see cref="IeMTR_Scan_PropertyIe"/>.
        /// </summary>
        public IeMTR_Scan_PropertyIe OptionalMTR_Scan_Property
        {
            get { return m_OptionalMTR_Scan_Property; }
            internal set { m_OptionalMTR_Scan_Property = value; }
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
            Iei = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian( _frame.Data, _cursor );
            
            // Group logic for conditional information elements
            switch(Iei)
            {
                // OptionalMTR_Scan_Property
                case 4:
                {
                    IeMTR_Scan_PropertyIe _ie = new IeMTR_Scan_PropertyIe();
                    _ie.Decode(_frame, _cursor, _context);
                    OptionalMTR_Scan_Property = _ie;
                    break;
                }                
                
                // OptionalMTR_Scan_Networkfound
                case 1:
                {
                    IeMTR_Scan_NetworkfoundIe _ie = new IeMTR_Scan_NetworkfoundIe();
                    _ie.Decode(_frame, _cursor, _context);
                    OptionalMTR_Scan_Networkfound = _ie;
                    break;
                }                
                
                // OptionalMTR_Scan_Platformfound
                case 2:
                {
                    IeMTR_Scan_PlatformfoundIe _ie = new IeMTR_Scan_PlatformfoundIe();
                    _ie.Decode(_frame, _cursor, _context);
                    OptionalMTR_Scan_Platformfound = _ie;
                    break;
                }                
                
                // OptionalMTR_Scan_Result
                case 3:
                {
                    IeMTR_Scan_ResultIe _ie = new IeMTR_Scan_ResultIe();
                    _ie.Decode(_frame, _cursor, _context);
                    OptionalMTR_Scan_Result = _ie;
                    break;
                }                
                
                // OptionalMTR_Scan_Progress_Only
                case 0:
                {
                    IeMTR_Scan_Progress_OnlyIe _ie = new IeMTR_Scan_Progress_OnlyIe();
                    _ie.Decode(_frame, _cursor, _context);
                    OptionalMTR_Scan_Progress_Only = _ie;
                    break;
                }                
                
                default:
                {
                    /**
                       Cursor is placed after the discriminator value. No control over remaining bytes - consider range fault warning in case the next byte would be available. 
                    */
                    if (Iei > 4)
                    {
                        context.AddRangeFaultWarning(gnga8s.qfuvok("", 19643), Iei, gnga8s.qfuvok("", 45899), cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                    break;
                }
            }
        }
    }
}

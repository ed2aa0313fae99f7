namespace NORRIRA.Decoder.Messages.BraneNia
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    /// <summary>
    /// The following parameters were found in the preliminary sample format file of this message.<br/><br/>
    /// Decoding code has been generated based on this file.<br/><br/>
    /// NOTE: EMPSL code generation does not guarantee that the code is functionally complete, nor does EMPSL warrant<br/>
    /// the functional correctness of the code. It is the responsibility of the developer to review the code and make<br/>
    /// any additions needed.
    /// </summary>
    /// <field name="OPTIONAL_uplink_statistics" type="IePdcpStatisticsUplink" />
    /// <field name="OPTIONAL_downlink_statistics" type="IePdcpStatisticsDownlink" />
    /// <field name="OPTIONAL_forced_error" type="IeForcedError" />

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    
    [System.ComponentModel.DisplayName("PDCP Packet Statistics Report")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TVPPdcpPacketStatisticsReport)]
    [ParentMessageAttribute(518, typeof(TvpMessage))]
    public class TvpPdcpPacketStatisticsReport : TvpMessage
    {
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPdcpPacketStatisticsReport));
        }
        
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpPdcpPacketStatisticsReport(identity, data);
        }
        
        protected TvpPdcpPacketStatisticsReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        
        private IePdcpStatisticsUplink m_optionalUplinkStatistics;
        
        /// <summary>
        /// Gets or sets the value of the field OPTIONAL_uplink_statistics
        /// </summary>
        /// <value>1</value>
        public IePdcpStatisticsUplink OptionalUplinkStatistics
        {
            get
            {
                return this.m_optionalUplinkStatistics;
            }
            internal set
            {
                this.m_optionalUplinkStatistics = value;
            }
        }
        
        private IePdcpStatisticsDownlink m_optionalDownlinkStatistics;
        
        /// <summary>
        /// Gets or sets the value of the field OPTIONAL_downlink_statistics
        /// </summary>
        /// <value>1</value>
        public IePdcpStatisticsDownlink OptionalDownlinkStatistics
        {
            get
            {
                return this.m_optionalDownlinkStatistics;
            }
            internal set
            {
                this.m_optionalDownlinkStatistics = value;
            }
        }
        
        private NORRIRA.Decoder.Messages.SharedUtility.IeForcedError m_optionalforcedError;
        
        /// <summary>
        /// Gets or sets the value of the field OPTIONAL_forced_error
        /// </summary>
        /// <value>1</value>
        public NORRIRA.Decoder.Messages.SharedUtility.IeForcedError OptionalforcedError
        {
            get
            {
                return this.m_optionalforcedError;
            }
            internal set
            {
                this.m_optionalforcedError = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool skipping = false;
            
            while(!skipping)
            {
                if((OptionalUplinkStatistics == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, (8), 0))
                {
                    IePdcpStatisticsUplink _OptionalUplinkStatistics = new IePdcpStatisticsUplink();
                    _OptionalUplinkStatistics.Decode(frame, cursor, context);
                    OptionalUplinkStatistics = _OptionalUplinkStatistics;

                }
                else if((OptionalDownlinkStatistics == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, (8), 1))
                {
                    IePdcpStatisticsDownlink _OptionalDownlinkStatistics = new IePdcpStatisticsDownlink();
                    _OptionalDownlinkStatistics.Decode(frame, cursor, context);
                    OptionalDownlinkStatistics = _OptionalDownlinkStatistics;

                }
                else
                {
                    skipping = true;
                }
            }
            
            if(cursor.BitsLeft > 7)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeForcedError _OptionalforcedError = new NORRIRA.Decoder.Messages.SharedUtility.IeForcedError();
                _OptionalforcedError.Decode(frame, cursor, context);
                OptionalforcedError = _OptionalforcedError;

            }
        }
    }
}

namespace NORRIRA.Decoder.Messages.L3
{
    using System.Text;
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCellReportingQuantities
    {
        public SFN_SFN_OTD_Type dummy
        {
            get;
            internal set;
        }

        public byte cellIdentity_reportingIndicator
        {
            get;
            internal set;
        }

        public byte cellSynchronisationInfoReportingIndicator
        {
            get;
            internal set;
        }

        public byte _choice_2
        {
            get;
            internal set;
        }

        public IeCellReportingQuantities.Tagfdd Optionalfdd
        {
            get;
            internal set;
        }

        public IeCellReportingQuantities.Tagtdd Optionaltdd
        {
            get;
            internal set;
        }

        #region methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int dummy_temp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            dummy = (SFN_SFN_OTD_Type)dummy_temp;
            cellIdentity_reportingIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            cellSynchronisationInfoReportingIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    IeCellReportingQuantities.Tagfdd localOptionalfdd = new NORRIRA.Decoder.Messages.L3.IeCellReportingQuantities.Tagfdd();
                    localOptionalfdd.Decode(frame, cursor, context);
                    Optionalfdd = localOptionalfdd;
                    break;
                case 1:
                    IeCellReportingQuantities.Tagtdd localOptionaltdd = new NORRIRA.Decoder.Messages.L3.IeCellReportingQuantities.Tagtdd();
                    localOptionaltdd.Decode(frame, cursor, context);
                    Optionaltdd = localOptionaltdd;
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region sub-types
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public byte cpich_Ec_N0_reportingIndicator
            {
                get;
                internal set;
            }

            public byte cpich_RSCP_reportingIndicator
            {
                get;
                internal set;
            }

            public byte pathloss_reportingIndicator
            {
                get;
                internal set;
            }

            #region methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cpich_Ec_N0_reportingIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                cpich_RSCP_reportingIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                pathloss_reportingIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            #endregion
        }
        #endregion
        #region sub-types
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public byte timeslotISCP_reportingIndicator
            {
                get;
                internal set;
            }

            public byte proposedTGSN_ReportingRequired
            {
                get;
                internal set;
            }

            public byte primaryCCPCH_RSCP_reportingIndicator
            {
                get;
                internal set;
            }

            public byte pathloss_reportingIndicator
            {
                get;
                internal set;
            }

            #region methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                timeslotISCP_reportingIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                proposedTGSN_ReportingRequired = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                primaryCCPCH_RSCP_reportingIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                pathloss_reportingIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            #endregion
        }
        #endregion
    }
}

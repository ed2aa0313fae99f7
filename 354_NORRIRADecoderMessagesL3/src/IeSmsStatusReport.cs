namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// TP Status report
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeSmsStatusReport
    {   

        /// <summary>
        /// Property to get message reference
        /// </summary>
        public IeTP_MessageReference mr { get; internal set; }

        /// <summary>
        /// Property to get recipient address
        /// </summary>
        public IeTP_AddressField ra { get; internal set; }

        /// <summary>
        /// Property to get scts
        /// </summary>
        public IeTP_ServiceCentreTimeStamp scts { get; internal set; }

        /// <summary>
        /// Property to get discharge time
        /// </summary>
        public IeTP_ServiceCentreTimeStamp dt { get; internal set; }

        /// <summary>
        /// Property to get status
        /// </summary>
        public IeTP_Status st { get; internal set; }

        /// <summary>
        /// Property to get optional tpsropt
        /// </summary>
        public IeSmsStatusReportOptionalParameters Optionalopt {
            get;
            internal set;
        }
        
        /// <summary>
        /// Represents method which decodes the captured frame
        /// </summary>
        /// <param name="frame">Captured frame</param>
        /// <param name="cursor">Cursor used for keep track of decoding</param>
        /// <param name="context">Context used for decoding</param>
        /// <param name="udhi">udhi</param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, System.Byte udhi)
        {
            
            IeTP_MessageReference mr = new IeTP_MessageReference();
            mr.Decode(frame, cursor, context);
            this.mr = mr;
            IeTP_AddressField ra = new IeTP_AddressField();
            ra.Decode(frame, cursor, context);
            this.ra = ra;
            IeTP_ServiceCentreTimeStamp scts = new IeTP_ServiceCentreTimeStamp();
            scts.Decode(frame, cursor, context);
            this.scts = scts;
            IeTP_ServiceCentreTimeStamp dt = new IeTP_ServiceCentreTimeStamp();
            dt.Decode(frame, cursor, context);
            this.dt = dt;
            IeTP_Status st = new IeTP_Status();
            st.Decode(frame, cursor, context);
            this.st = st;
            if(cursor.BitsLeft > 0)
            {
                IeSmsStatusReportOptionalParameters Optionalopt = new IeSmsStatusReportOptionalParameters();
                Optionalopt.Decode(frame, cursor, context, udhi);
                this.Optionalopt = Optionalopt;
            }
        
        }
    }
}

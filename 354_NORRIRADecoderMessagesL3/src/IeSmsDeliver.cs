namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// TP SMS Deliver
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeSmsDeliver
    {   

        /// <summary>
        /// Property to get originating address
        /// </summary>
        public IeTP_AddressField oa { get; internal set; }

        /// <summary>
        /// Property to get protocol identifier
        /// </summary>
        public IeTP_ProtocolIdentifier pid { get; internal set; }

        /// <summary>
        /// Property to get data coding scheme
        /// </summary>
        public IeTP_DataCodingScheme dcs { get; internal set; }

        /// <summary>
        /// Property to get service centre time stamp
        /// </summary>
        public IeTP_ServiceCentreTimeStamp scts { get; internal set; }

        /// <summary>
        /// Property to get user data length
        /// </summary>
        public byte udl { get; internal set; }

        /// <summary>
        /// Property to get user data
        /// </summary>
        public IeTP_UserData ud {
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
            IeTP_AddressField oa = new IeTP_AddressField();
            oa.Decode(frame, cursor, context);
            this.oa = oa;
            IeTP_ProtocolIdentifier pid = new IeTP_ProtocolIdentifier();
            pid.Decode(frame, cursor, context);
            this.pid = pid;
            IeTP_DataCodingScheme dcs = new IeTP_DataCodingScheme();
            dcs.Decode(frame, cursor, context);
            this.dcs = dcs;
            IeTP_ServiceCentreTimeStamp scts = new IeTP_ServiceCentreTimeStamp();
            scts.Decode(frame, cursor, context);
            this.scts = scts;
            udl = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeTP_UserData ud = new IeTP_UserData();
            ud.Decode(frame, cursor, context, udl, udhi, dcs);
            this.ud = ud;
        
        }
    }
}

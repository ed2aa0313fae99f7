namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// TP SMS Submit
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeSmsSubmit
    {   

        /// <summary>
        /// Property to get message reference
        /// </summary>
        public IeTP_MessageReference mr { get; internal set; }

        /// <summary>
        /// Property to get destination address
        /// </summary>
        public IeTP_AddressField da { get; internal set; }

        /// <summary>
        /// Property to get protocol identifier
        /// </summary>
        public IeTP_ProtocolIdentifier pid { get; internal set; }

        /// <summary>
        /// Property to get data coding scheme
        /// </summary>
        public IeTP_DataCodingScheme dcs { get; internal set; }

        /// <summary>
        /// Property to get Optional NO TP VP
        /// </summary>
        public TagNO_TP_VP OptionalNO_TP_VP {
            get;
            internal set;
        }

        /// <summary>
        /// Property to get Optional vp enh
        /// </summary>
        public IeTP_ValidityPeriod_Enhanced OptionalVpEnh {
            get;
            internal set;
        }

        /// <summary>
        /// Property to get Optional vp rel
        /// </summary>
        public IeTP_ValidityPeriod_Relative OptionalVpRel {
            get;
            internal set;
        }

        /// <summary>
        /// Property to get Optional vp abs
        /// </summary>
        public IeTP_ValidityPeriod_Absolute OptionalVpAbs {
            get;
            internal set;
        }

        /// <summary>
        /// Property to get user data length
        /// </summary>
        public byte udl { get; internal set; }

        /// <summary>
        /// Property to get Optional user data
        /// </summary>
        public IeTP_UserData OptionalUserData {
            get;
            internal set;
        }
        
        /// <summary>
        /// Represents method which decodes the captured frame
        /// </summary>
        /// <param name="frame">Captured frame</param>
        /// <param name="cursor">Cursor used for keep track of decoding</param>
        /// <param name="context">Context used for decoding</param>
        /// <param name="tp_vpf">tp_vpf</param>
        /// <param name="udhi">udhi</param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, System.Byte tp_vpf, System.Byte udhi)
        {
            IeTP_MessageReference mr = new IeTP_MessageReference();
            mr.Decode(frame, cursor, context);
            this.mr = mr;
            IeTP_AddressField da = new IeTP_AddressField();
            da.Decode(frame, cursor, context);
            this.da = da;
            IeTP_ProtocolIdentifier pid = new IeTP_ProtocolIdentifier();
            pid.Decode(frame, cursor, context);
            this.pid = pid;
            IeTP_DataCodingScheme dcs = new IeTP_DataCodingScheme();
            dcs.Decode(frame, cursor, context);
            this.dcs = dcs;
            
            switch(tp_vpf)
            {
                case 0:
                        TagNO_TP_VP OptionalNO_TP_VP = new TagNO_TP_VP();
                        OptionalNO_TP_VP.Decode(frame, cursor, context);
                        this.OptionalNO_TP_VP = OptionalNO_TP_VP;
                        break;
                case 1:
                        IeTP_ValidityPeriod_Enhanced OptionalVpEnh = new IeTP_ValidityPeriod_Enhanced();
                        OptionalVpEnh.Decode(frame, cursor, context);
                        this.OptionalVpEnh = OptionalVpEnh;
                        break;
                case 2:
                        IeTP_ValidityPeriod_Relative OptionalVpRel = new IeTP_ValidityPeriod_Relative();
                        OptionalVpRel.Decode(frame, cursor, context);
                        this.OptionalVpRel = OptionalVpRel;
                        break;
                case 3:
                        IeTP_ValidityPeriod_Absolute OptionalVpAbs = new IeTP_ValidityPeriod_Absolute();
                        OptionalVpAbs.Decode(frame, cursor, context);
                        this.OptionalVpAbs = OptionalVpAbs;
                        break;
            }
            udl = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(udl > 0)
            {
                IeTP_UserData OptionalUserData = new IeTP_UserData();
                OptionalUserData.Decode(frame, cursor, context, udl, udhi, dcs);
                this.OptionalUserData = OptionalUserData;
            }
        
        }
        

        /// <summary>
        /// Optional NO TP VP
        /// </summary>
        [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagNO_TP_VP
        {   

            /// <summary>
            /// Represents method which decodes the captured frame
            /// </summary>
            /// <param name="frame">Captured frame</param>
            /// <param name="cursor">Cursor used for keep track of decoding</param>
            /// <param name="context">Context used for decoding</param>
          public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            
            
            }
        }
    }
}

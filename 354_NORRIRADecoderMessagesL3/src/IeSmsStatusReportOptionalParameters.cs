namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// TP SR Opt params
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeSmsStatusReportOptionalParameters
    {   

        /// <summary>
        /// Property to get ext
        /// </summary>
        public byte ext { get; internal set; }

        /// <summary>
        /// Property to get TpSrOp spare
        /// </summary>
        public byte spare { get; internal set; }

        /// <summary>
        /// Property to get tp udl present
        /// </summary>
        public byte tp_udl_present { get; internal set; }

        /// <summary>
        /// Property to get tp dcs present
        /// </summary>
        public byte tp_dcs_present { get; internal set; }

        /// <summary>
        /// Property to get tp pid present
        /// </summary>
        public byte tp_pid_present { get; internal set; }

        /// <summary>
        /// Property to get optional pid
        /// </summary>
        public IeTP_ProtocolIdentifier Optionalpid { get; internal set; }

        /// <summary>
        /// Property to get optional dcs
        /// </summary>
        public IeTP_DataCodingScheme Optionaldcs { get; internal set; }

        /// <summary>
        /// Property to get Optional UDL
        /// </summary>
        public TagUDL OptionalUDL {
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
           
            ext = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)1);
            spare = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)4);
            tp_udl_present = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)1);
            tp_dcs_present = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)1);
            tp_pid_present = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)1);

            if(tp_pid_present == 1)
            {
                IeTP_ProtocolIdentifier Optionalpid = new IeTP_ProtocolIdentifier();
                Optionalpid.Decode(frame, cursor, context);
                this.Optionalpid = Optionalpid;
            }
            if(tp_dcs_present == 1)
            {
                IeTP_DataCodingScheme Optionaldcs = new IeTP_DataCodingScheme();
                Optionaldcs.Decode(frame, cursor, context);
                this.Optionaldcs = Optionaldcs;
            }
            if((tp_udl_present == 1) && (Optionaldcs != null))
            {
                TagUDL OptionalUDL = new TagUDL();
                OptionalUDL.Decode(frame, cursor, context, Optionaldcs, udhi);
                this.OptionalUDL = OptionalUDL;
            }
        
        }
        

        /// <summary>
        /// Optional UDL
        /// </summary>
        [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagUDL
        {   

            /// <summary>
            /// Property to get udl
            /// </summary>
            public byte udl { get; internal set; }

            /// <summary>
            /// Property to get Optional ud
            /// </summary>
            public IeTP_UserData Optionalud {
                get;
                internal set;
            }

            /// <summary>
            /// Represents method which decodes the captured frame
            /// </summary>
            /// <param name="frame">Captured frame</param>
            /// <param name="cursor">Cursor used for keep track of decoding</param>
            /// <param name="context">Context used for decoding</param>
            /// <param name="Optionaldcs">Optional dcs</param>
            /// <param name="udhi">udhi</param>
           public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, IeTP_DataCodingScheme Optionaldcs, System.Byte udhi)
            {
               
                udl = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if(udl > 0)
                {
                      IeTP_UserData Optionalud = new IeTP_UserData();
                      Optionalud.Decode(frame, cursor, context, udl, udhi, Optionaldcs);
                      this.Optionalud = Optionalud;
                }
               
            }

        }
    }
}

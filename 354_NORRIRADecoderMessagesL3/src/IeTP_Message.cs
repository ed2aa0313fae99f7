namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// Transfer Payload
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [Serializable()]
     public class IeTP_Message
    {  	
        /// <summary>
        /// Property to get RP
        /// </summary>
        public byte RP { get; internal set; }

        /// <summary>
        /// Property to get UDHI
        /// </summary>
        public byte UDHI { get; internal set; }

        /// <summary>
        /// Property to get SRx
        /// </summary>
        public byte SRx { get; internal set; }

        /// <summary>
        /// Property to get vpf
        /// </summary>
        public byte VPF { get; internal set; }

        /// <summary>
        /// Property to get mms
        /// </summary>
        public byte MMS_RD { get; internal set; }
 
        /// <summary>
        /// Property to get mti
        /// </summary>
        public byte MTI
        {
            get; internal set;
        }

        /// <summary>
        /// Optional Transfer playload downlink
        /// </summary>
        public TagDL OptionalDL { get; internal set; }

        /// <summary>
        /// Optional Transfer Payload Uplink
        /// </summary>
        public TagUL OptionalUL { get; internal set; }


        /// <summary>
        /// Represents method which decodes the captured frame
        /// </summary>
        /// <param name="frame">Captured frame</param>
        /// <param name="cursor">Cursor used for keep track of decoding</param>
        /// <param name="context">Context used for decoding</param>
        /// <param name="length">TP_Message Length</param>
        /// <param name="rp_mti">Relay payload message</param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, System.Byte length, System.Byte rp_mti)
        {
            this.RP = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)1);
            this.UDHI = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)1);
            this.SRx = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)1);
            this.VPF = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)2);
            this.MMS_RD = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)1);
            this.MTI = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)2);
            if(length > 1)
            {
                if(context.Direction == NORRIRA.DataModel.MessageDirection.Down)
                {
                    TagDL OptionalDL = new TagDL();
                    OptionalDL.Decode(frame, cursor, context, MTI, UDHI, rp_mti);
                    this.OptionalDL = OptionalDL;
                }
                else
                {
                    TagUL OptionalUL = new TagUL();
                    OptionalUL.Decode(frame, cursor, context, MTI, VPF, UDHI, rp_mti);
                    this.OptionalUL = OptionalUL;
                }
            }
        
        }
        

        /// <summary>
        /// Optional Transfer Payload dl
        /// </summary>
        [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagDL
        {   

            /// <summary>
            /// Property to get deliver
            /// </summary>
            public IeSmsDeliver Optionaldeliver { get; internal set; }

            /// <summary>
            /// Property to get SMS Status report
            /// </summary>
            public IeSmsStatusReport OptionalstatusReport { get; internal set; }

            /// <summary>
            /// Property to get Optional Submit report
            /// </summary>
            public IeSmsSubmitReport OptionalsubmitReport {
                get;
                internal set;
            }

            /// <summary>
            /// Represents method which decodes the captured frame
            /// </summary>
            /// <param name="frame">Captured frame</param>
            /// <param name="cursor">Cursor used for keep track of decoding</param>
            /// <param name="context">Context used for decoding</param>
            /// <param name="MTI">message type indicator</param>
            /// <param name="UDHI">User Data Header Indicator</param>
            /// <param name="rp_mti">Relay payload message</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, System.Byte MTI, System.Byte UDHI, System.Byte rp_mti)
            {   
                switch(MTI)
                {
                    case 0:
                           IeSmsDeliver Optionaldeliver = new IeSmsDeliver();
                           Optionaldeliver.Decode(frame, cursor, context, UDHI);
                           this.Optionaldeliver = Optionaldeliver;
                           break;
                    case 2:
                           IeSmsStatusReport OptionalstatusReport = new IeSmsStatusReport();
                           OptionalstatusReport.Decode(frame, cursor, context, UDHI);
                           this.OptionalstatusReport = OptionalstatusReport;
                           break;
                    case 1:
                           IeSmsSubmitReport OptionalsubmitReport = new IeSmsSubmitReport();
                           OptionalsubmitReport.Decode(frame, cursor, context, rp_mti, UDHI);
                           this.OptionalsubmitReport = OptionalsubmitReport;
                           break;
                }
            
            }
        }

        /// <summary>
        /// Optional Transfeer payload ul
        /// </summary>
        [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagUL
        {   

            /// <summary>
            /// Property to get deliver report
            /// </summary>
            public IeSmsDeliverReport OptionaldeliverReport { get; internal set; }

            /// <summary>
            /// Property to get SMS command
            /// </summary>
            public IeSmsCommand Optionalcommand { get; internal set; }

            /// <summary>
            /// Property to get Optional sumit
            /// </summary>
            public IeSmsSubmit Optionalsubmit {
                get;
                internal set;
            }

            /// <summary>
            /// Represents method which decodes the captured frame
            /// </summary>
            /// <param name="frame">Captured frame</param>
            /// <param name="cursor">Cursor used for keep track of decoding</param>
            /// <param name="context">Context used for decoding</param>
            /// <param name="MTI">message type indicator</param>
            /// <param name="VPF">validity period format</param>
            /// <param name="UDHI">User Data Header Indicator</param>
            /// <param name="rp_mti">Relay payload message</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, System.Byte MTI, System.Byte VPF, System.Byte UDHI, System.Byte rp_mti)
            {   
                switch(MTI)
                {
                    case 0:
                            IeSmsDeliverReport OptionaldeliverReport = new IeSmsDeliverReport();
                            OptionaldeliverReport.Decode(frame, cursor, context, rp_mti, UDHI);
                            this.OptionaldeliverReport = OptionaldeliverReport;
                            break;
                    case 2:
                            IeSmsCommand Optionalcommand = new IeSmsCommand();
                            Optionalcommand.Decode(frame, cursor, context);
                            this.Optionalcommand = Optionalcommand;
                            break;
                    case 1:
                            IeSmsSubmit Optionalsubmit = new IeSmsSubmit();
                            Optionalsubmit.Decode(frame, cursor, context,VPF, UDHI);
                            this.Optionalsubmit = Optionalsubmit;
                            break;
                }
            
            }

        }
    }
}

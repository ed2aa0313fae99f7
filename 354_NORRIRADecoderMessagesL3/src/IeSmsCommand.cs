namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// TP Command
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeSmsCommand
    {   

        /// <summary>
        /// Property to get message reference
        /// </summary>
        public IeTP_MessageReference mr { get; internal set; }

        /// <summary>
        /// Property to get protocol identifier
        /// </summary>
        public IeTP_ProtocolIdentifier pid { get; internal set; }

        /// <summary>
        /// Property to get command type
        /// </summary>
        public IeTP_CommandType ct { get; internal set; }

        /// <summary>
        /// Property to get message number
        /// </summary>
        public IeTP_MessageNumber mn { get; internal set; }

        /// <summary>
        /// Property to get destination address
        /// </summary>
        public IeTP_AddressField da { get; internal set; }

        /// <summary>
        /// Property to get command data legth
        /// </summary>
        public byte commandDataLength { get; internal set; }

        /// <summary>
        /// Property to get optional command data
        /// </summary>
        public IeTP_CommandData OptionalCd {
            get;
            internal set;
        }
        
        /// <summary>
        /// Represents method which decodes the captured frame
        /// </summary>
        /// <param name="frame">Captured frame</param>
        /// <param name="cursor">Cursor used for keep track of decoding</param>
        /// <param name="context">Context used for decoding</param>
       public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeTP_MessageReference mr = new IeTP_MessageReference();
            mr.Decode(frame, cursor, context);
            this.mr = mr;
            IeTP_ProtocolIdentifier pid = new IeTP_ProtocolIdentifier();
            pid.Decode(frame, cursor, context);
            this.pid = pid;
            IeTP_CommandType ct = new IeTP_CommandType();
            ct.Decode(frame, cursor, context);
            this.ct = ct;
            IeTP_MessageNumber mn = new IeTP_MessageNumber();
            mn.Decode(frame, cursor, context);
            this.mn = mn;
            IeTP_AddressField da = new IeTP_AddressField();
            da.Decode(frame, cursor, context);
            this.da = da;
            commandDataLength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(commandDataLength > 0)
            {
                IeTP_CommandData OptionalCd = new IeTP_CommandData();
                OptionalCd.Decode(frame, cursor, context, ct.cmdType);
                this.OptionalCd = OptionalCd;
            }
        
        }

    }
}

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// TP Address
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeTP_AddressField
    {   
        /// <summary>
        /// Property to get length
        /// </summary>
        public byte length { get; internal set; }

        /// <summary>
        /// Property to get spare
        /// </summary>
        public byte spare { get; internal set; }

        /// <summary>
        /// Property to get type of number
        /// </summary>
        public byte typeOfNumber { get; internal set; }

        /// <summary>
        /// Property to get optional NPID
        /// </summary>
        public TagNPID OptionalNPID {
            get;
            internal set;
        }

        /// <summary>
        /// Property to get Optional NO NPID
        /// </summary>
        public TagNO_NPID OptionalNO_NPID {
            get;
            internal set;
        }

        /// <summary>
        /// Property to get optional av
        /// </summary>
        public TagAV OptionalAV {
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
            
            length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.spare = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)1);
            this.typeOfNumber = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)3);
            if(((typeOfNumber == 0) || (typeOfNumber == 1)) || (typeOfNumber == 2))
            {
                TagNPID OptionalNPID = new TagNPID();
                OptionalNPID.Decode(frame, cursor, context);
                this.OptionalNPID = OptionalNPID;
             }
            else
            {
                TagNO_NPID OptionalNO_NPID = new TagNO_NPID();
                OptionalNO_NPID.Decode(frame, cursor, context);
                this.OptionalNO_NPID = OptionalNO_NPID;
            }
            if(length>0)
            {
                TagAV OptionalAV = new TagAV();
                OptionalAV.Decode(frame, cursor, context, typeOfNumber, length);
                this.OptionalAV = OptionalAV;
             }
        
        }
        

        /// <summary>
        /// Optional NPID
        /// </summary>
        [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagNPID
        {   

            /// <summary>
            /// Property to get numbering plan id
            /// </summary>
            public byte numberingPlanId { get; internal set; }

            /// <summary>
            /// Represents method which decodes the captured frame
            /// </summary>
            /// <param name="frame">Captured frame</param>
            /// <param name="cursor">Cursor used for keep track of decoding</param>
            /// <param name="context">Context used for decoding</param>
           public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
               
                numberingPlanId = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)4);
               
            }
           
        }

        /// <summary>
        /// Optional NO NPID
        /// </summary>
        [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagNO_NPID
        {   

            /// <summary>
            /// Property to get spare2
            /// </summary>
            public byte spare2 { get; internal set; }

            /// <summary>
            /// Represents method which decodes the captured frame
            /// </summary>
            /// <param name="frame">Captured frame</param>
            /// <param name="cursor">Cursor used for keep track of decoding</param>
            /// <param name="context">Context used for decoding</param>
           public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
               
                spare2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)4);
               
            }
    
        }

        /// <summary>
        /// Optional av
        /// </summary>
        [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagAV
        {   

            /// <summary>
            /// Property to get optional address value string
            /// </summary>
            public IeTextString_7bit OptionaladdressValueString { get; internal set; }

            /// <summary>
            /// Property to get optional address value num
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeBcdNumberString OptionaladdressValueNum { get; internal set; }

            /// <summary>
            /// Represents method which decodes the captured frame
            /// </summary>
            /// <param name="frame">Captured frame</param>
            /// <param name="cursor">Cursor used for keep track of decoding</param>
            /// <param name="context">Context used for decoding</param>
            /// <param name="typeOfNumber">Type of number</param>
            /// <param name="length">Address length</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, System.Byte typeOfNumber, System.Byte length)
            {
                if(typeOfNumber == 5)
                {
                    IeTextString_7bit OptionaladdressValueString = new IeTextString_7bit();
                    OptionaladdressValueString.Decode(frame, cursor, context, (byte)((length+(length &0x01))/2));
                    this.OptionaladdressValueString = OptionaladdressValueString;
                
                 }
                else
               {
                    NORRIRA.Decoder.Messages.SharedUtility.IeBcdNumberString OptionaladdressValueNum = new NORRIRA.Decoder.Messages.SharedUtility.IeBcdNumberString();
                    OptionaladdressValueNum.Decode(frame, cursor, context, (length+(length &0x01))/2);
                    this.OptionaladdressValueNum = OptionaladdressValueNum;
                }
    
            }
        }
    }
}

using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{

    /// <summary>
    /// Internet Engineering Task Force (IETF) Request for Comments (RFC) 1035 - Domain Names - 
    /// Implementation and Specification, Section 4.1.3.
    /// </summary>
    /// <remarks>
    /// The answer, authority, and additional sections all share the same format: a variable number of 
    /// resource records, where the number of records is specified in the corresponding count field in 
    /// the header.
    /// </remarks>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeResRec
    {

        IeNBNSName name;
        ushort rrType;
        ushort rrClass;
        uint caldario;
        ushort rdLength;
        TagRD_DATA optionalRdData;

        public IeNBNSName Name
        {
            get
            {
                return this.name;
            }
            internal set
            {
                this.name = value;
            }
        }

        public ushort RRType
        {
            get
            {
                return this.rrType;
            }
            internal set
            {
                this.rrType = value;
            }
        }

        public ushort RRClass
        {
            get
            {
                return this.rrClass;
            }
            internal set
            {
                this.rrClass = value;
            }
        }

        public uint CALDARIO
        {
            get
            {
                return this.caldario;
            }
            internal set
            {
                this.caldario = value;
            }
        }

        public ushort RDLength
        {
            get
            {
                return this.rdLength;
            }
            internal set
            {
                this.rdLength = value;
            }
        }

        public TagRD_DATA OptionalRD_DATA
        {
            get
            {
                return this.optionalRdData;
            }
            internal set
            {
                this.optionalRdData = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeSaveBitPosition nbnsHeaderBitPos)
        {
            IeNBNSName ie__0 = new IeNBNSName();
            ie__0.Decode(frame, cursor, context, nbnsHeaderBitPos);
            this.Name = ie__0;
            this.RRType = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.RRClass = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.CALDARIO = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            this.RDLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            cursor.PushBitLimit(this.RDLength * 8);
            try
            {

                if (this.RDLength > 0)
                {
                    TagRD_DATA ie__1 = new TagRD_DATA();
                    ie__1.Decode(frame, cursor, context);
                    this.OptionalRD_DATA = ie__1;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRD_DATA
        {

            IeRDataFlags rDataFlags;
            byte addressB1;
            byte addressB2;
            byte addressB3;
            byte addressB4;

            public IeRDataFlags RDataFlags
            {
                get
                {
                    return this.rDataFlags;
                }
                internal set
                {
                    this.rDataFlags = value;
                }
            }

            public byte AddressB1
            {
                get
                {
                    return this.addressB1;
                }
                internal set
                {
                    this.addressB1 = value;
                }
            }

            public byte AddressB2
            {
                get
                {
                    return this.addressB2;
                }
                internal set
                {
                    this.addressB2 = value;
                }
            }

            public byte AddressB3
            {
                get
                {
                    return this.addressB3;
                }
                internal set
                {
                    this.addressB3 = value;
                }
            }

            public byte AddressB4
            {
                get
                {
                    return this.addressB4;
                }
                internal set
                {
                    this.addressB4 = value;
                }
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeRDataFlags ie__0 = new IeRDataFlags();
                ie__0.Decode(frame, cursor, context);
                this.RDataFlags = ie__0;
                this.AddressB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.AddressB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.AddressB3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.AddressB4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}

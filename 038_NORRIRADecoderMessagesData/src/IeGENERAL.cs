using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Data
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeACCM 
    {
        private byte v_length;
        private byte v_accm_b1;
        private byte v_accm_b2;
        private byte v_accm_b3;
        private byte v_accm_b4;




        public byte Length
        {
            get { return v_length; }
            internal set
            {
                this.v_length = value;
            }
        }
        public byte ACCM_B1
        {
            get { return v_accm_b1; }
            internal set
            {
                this.v_accm_b1 = value;
            }
        }
        public byte ACCM_B2
        {
            get { return v_accm_b2; }
            internal set
            {
                this.v_accm_b2 = value;
            }
        }
        public byte ACCM_B3
        {
            get { return v_accm_b3; }
            internal set
            {
                this.v_accm_b3 = value;
            }
        }
        public byte ACCM_B4
        {
            get { return v_accm_b4; }
            internal set
            {
                this.v_accm_b4 = value;
            }
        }




        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((Length - 2) * 8);
            try
            {
                ACCM_B1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                ACCM_B2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                ACCM_B3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                ACCM_B4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }



        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeQualityProt 
    {
        private byte v_length;




        public byte Length
        {
            get { return v_length; }
            internal set
            {
                this.v_length = value;
            }
        }




        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((Length - 2) * 8);
            try
            {

            }
            finally
            {
                cursor.PopBitLimit();
            }



        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IePFC 
    {
        private byte v_length;




        public byte Length
        {
            get { return v_length; }
            internal set
            {
                this.v_length = value;
            }
        }




        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((Length - 2) * 8);
            try
            {

            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeCompoundFrames 
    {
        private byte v_length;




        public byte Length
        {
            get { return v_length; }
            internal set
            {
                this.v_length = value;
            }
        }




        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((Length - 2) * 8);
            try
            {

            }
            finally
            {
                cursor.PopBitLimit();
            }



        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeAP 
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagCHAP 
        {
            private byte v_algorithm;




            public byte Algorithm
            {
                get { return v_algorithm; }
                internal set
                {
                    this.v_algorithm = value;
                }
            }




            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Algorithm = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

        }

        private byte v_length;
        private ushort v_ap;
        private IeAP.TagCHAP oc_optionalchap_;




        public byte Length
        {
            get { return v_length; }
            internal set
            {
                this.v_length = value;
            }
        }
        public ushort AP
        {
            get { return v_ap; }
            internal set
            {
                this.v_ap = value;
            }
        }
        public IeAP.TagCHAP OptionalCHAP
        {
            get { return oc_optionalchap_; }
            internal set
            {
                this.oc_optionalchap_ = value;
            }
        }




        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((Length - 2) * 8);
            try
            {
                AP = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                if (AP == 0xc223)
                {
                    TagCHAP chap = new TagCHAP();
                    chap.Decode(frame, cursor, context);
                    OptionalCHAP = chap;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeDNSName 
    {
        private ReadOnlyCollection<sbyte> m_name;




        public ReadOnlyCollection<sbyte> Name
        {
            get
            {
                if (m_name == null)
                {
                    m_name = new ReadOnlyCollection<sbyte>(new List<sbyte>());
                }
                return m_name;
            }
            internal set
            {
                m_name = value;
            }
        }




        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeSaveBitPosition dnsHeaderBitPos)
        {
            List<sbyte> tempName = new List<sbyte>();
            int startByteOffset = dnsHeaderBitPos.bitPosition / 8;
            int cursorCounter = 0;
            do
            {
                if (cursor.BitsLeft < 8)
                    break;
                byte labelLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                Cursor cur = cursor;
                while (labelLength != 0)
                {
                    if (cursorCounter >= 100)
                        break;
                    if (labelLength >= 192)
                    {
                        // Compression pointer: the offset is held in the lower 14 bits
                        cur.BitPosition -= 6;
                        if (cur.BitsLeft < 14)
                            break;
                        var val = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cur, 14);
                        if (startByteOffset + val >= frame.Length)
                            break;
                        cur = new Cursor<byte>(startByteOffset + val, frame.Length, false);
                        labelLength = DecodeDnsName(frame, cur, tempName, 0);
                    }
                    else if (labelLength >= 64)
                        labelLength = 0;
                    else
                        labelLength = DecodeDnsName(frame, cur, tempName, labelLength);
                    cursorCounter++;
                }
            } while (false);
            Name = new ReadOnlyCollection<sbyte>(tempName);
        }

 
        byte DecodeDnsName(DataFrame frame, Cursor cursor, List<sbyte> tempName, byte labelLength)
        {
            if (labelLength == 0)
            {
                labelLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            // Validity of an domain name

            while ((labelLength != 0) && (labelLength < 64))
            {
                if (tempName.Count > 0)
                {
                    tempName.Add(46); // Add "." for next iteration but not super first iteration.
                }

                for (int i = 0; i < labelLength; i++)
                {
                    if (cursor.BitsLeft < 8)
                        break;
                    var by = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
                    if ((by >= 65 && by <= 90) || (by >= 97 && by <= 122) || (by >= 48 && by <= 57) || (by == 45))
                    {
                        tempName.Add((sbyte)by);
                    }
                    else
                    {
                        tempName.Add((sbyte)35); // If the actual format is not in range we are replacing it with an "#" i.e 35
                        continue;
                    }
                }
                if (cursor.BitsLeft >= 8)
                    labelLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                else
                    labelLength = 0;
            }
            return labelLength;
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeProprietary 
    {
        private byte v_length;




        public byte Length
        {
            get { return v_length; }
            internal set
            {
                this.v_length = value;
            }
        }




        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((Length - 2) * 8);
            try
            {

            }
            finally
            {
                cursor.PopBitLimit();
            }



        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeOperation 
    {
        private byte v_length;
        private byte v_operation;




        public byte Length
        {
            get { return v_length; }
            internal set
            {
                this.v_length = value;
            }
        }
        public byte Operation
        {
            get { return v_operation; }
            internal set
            {
                this.v_operation = value;
            }
        }




        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((Length - 2) * 8);
            try
            {
                Operation = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }



        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeNDE 
    {
        private byte v_length;




        public byte Length
        {
            get { return v_length; }
            internal set
            {
                this.v_length = value;
            }
        }




        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((Length - 2) * 8);
            try
            {

            }
            finally
            {
                cursor.PopBitLimit();
            }



        }

    }
}

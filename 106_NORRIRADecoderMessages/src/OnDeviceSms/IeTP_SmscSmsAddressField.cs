/*
 * Decodes an SMSC address field: a length octet, then a type octet split into a spare bit, a
 * three-bit type of number and a four-bit nested part, then an optional address value. The type of
 * number picks which nested tag holds the low four bits and which form the address value takes,
 * while the length decides whether any value follows. Every nested Decode shares the caller's
 * cursor, so they must run in this order.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.OnDeviceSms
{
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTP_SmscSmsAddressField {
        /// <summary>
        /// Counts the type octet together with the value octets, so a length of 1 means a type
        /// octet and no value.
        /// </summary>
        private byte _length;

        public byte length {
    get
    {
        return this._length;
    }
    internal set
    {
        this._length = value;
    }
}
        private byte _spare;

        public byte spare {
    get
    {
        return this._spare;
    }
    internal set
    {
        this._spare = value;
    }
}
        private byte _typeOfNumber;

        public byte typeOfNumber {
    get
    {
        return this._typeOfNumber;
    }
    internal set
    {
        this._typeOfNumber = value;
    }
}
        private TagNPID _optionalNPID;

        public TagNPID OptionalNPID {
    get
    {
        return this._optionalNPID;
    }
    internal set
    {
        this._optionalNPID = value;
    }
}
        private TagNO_NPID _optionalNO_NPID;

        public TagNO_NPID OptionalNO_NPID {
    get
    {
        return this._optionalNO_NPID;
    }
    internal set
    {
        this._optionalNO_NPID = value;
    }
}
        private TagAV _optionalAV;

        public TagAV OptionalAV {
    get
    {
        return this._optionalAV;
    }
    internal set
    {
        this._optionalAV = value;
    }
}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          this.length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
          this.spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
          this.typeOfNumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
          // Types 0, 1 and 2 read the low four bits as a numbering plan; types 3 to 7 read them as
          // spare. Both branches consume four bits, so the cursor lands at the value either way,
          // and only one of the two tag properties gets set.
          if (this.typeOfNumber == 0 || this.typeOfNumber == 1 || this.typeOfNumber == 2)
          {
            TagNPID tagNpid = new TagNPID();
            tagNpid.Decode(frame, cursor, context);
            this.OptionalNPID = tagNpid;
          }
          else
          {
            TagNO_NPID tagNoNpid = new TagNO_NPID();
            tagNoNpid.Decode(frame, cursor, context);
            this.OptionalNO_NPID = tagNoNpid;
          }
          // A length of 0 or 1 reads no value and leaves OptionalAV null.
          if (this.length > 1)
          {
            TagAV tagAv = new TagAV();
            tagAv.Decode(frame, cursor, context, this.typeOfNumber, this.length);
            this.OptionalAV = tagAv;
          }
        }

        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagNPID {
            private byte _numberingPlanId;

            public byte numberingPlanId {
    get
    {
        return this._numberingPlanId;
    }
    internal set
    {
        this._numberingPlanId = value;
    }
}

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
              this.numberingPlanId = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }

        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagNO_NPID {
            private byte _spare2;

            public byte spare2 {
    get
    {
        return this._spare2;
    }
    internal set
    {
        this._spare2 = value;
    }
}

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
              this.spare2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }

        /// <summary>
        /// Holds one of its two value properties, chosen by the type of number passed in from the
        /// outer Decode.
        /// </summary>
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagAV {
    private IeTextString_7bit _optionaladdressValueString;
    public IeTextString_7bit OptionaladdressValueString
    {
        get
        {
            return this._optionaladdressValueString;
        }
        internal set
        {
            this._optionaladdressValueString = value;
        }
    }
    private IeBcdNumberString _optionaladdressValueNum;
    public IeBcdNumberString OptionaladdressValueNum
    {
        get
        {
            return this._optionaladdressValueNum;
        }
        internal set
        {
            this._optionaladdressValueNum = value;
        }
    }

    public void Decode(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context,
      byte typeOfNumber,
      byte length)
    {
      // Type of number 5 reads the value as 7-bit text; every other type reads it as BCD digits.
      if ((int) typeOfNumber == 5)
      {
        IeTextString_7bit ieTextString7bit = new IeTextString_7bit();
        // The count works out to length - 1 octets: for length 7, (6*2 + (12 & 1))/2 = (12 + 0)/2
        // = 6, the octets after the type octet. The caller only gets here with length above 1, so
        // the count lies between 1 and 254 and fits the byte cast.
        ieTextString7bit.Decode(frame, cursor, context, (byte) ((((int) length - 1) * 2 + (((int) length - 1) * 2 & 1)) / 2));
        this.OptionaladdressValueString = ieTextString7bit;
      }
      else
      {
        IeBcdNumberString bcdNumberString = new IeBcdNumberString();
        // Same count as the text branch, passed as an int; for example length 4 gives 3 octets,
        // room for up to six BCD digits at two per octet.
        bcdNumberString.Decode(frame, cursor, context, (((int) length - 1) * 2 + (((int) length - 1) * 2 & 1)) / 2);
        this.OptionaladdressValueNum = bcdNumberString;
      }
    }
  }
    }
}

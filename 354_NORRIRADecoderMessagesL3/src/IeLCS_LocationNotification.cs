namespace NORRIRA.Decoder.Messages.L3 {

    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;


    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeLCS_LocationNotification {

        private ReadOnlyCollection<dataElement> m_data;

        public byte Asn1Type { get; internal set; }

        public byte Length { get; internal set; }

        public ReadOnlyCollection<dataElement> data {
            get {
                if ((this.m_data == null)) {
                    this.m_data = new ReadOnlyCollection<dataElement>(new List<dataElement>());
                }
                return this.m_data;
            }
            internal set {
                this.m_data = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.Asn1Type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((this.Asn1Type < 48) 
                        || (this.Asn1Type > 48))) {
                context.AddRangeFaultWarning("Asn1Type", this.Asn1Type, "[48]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((8 * this.Length));
            try {
                List<dataElement> newdata = new List<dataElement>(7);
                for (int i = 0; ((i < 7) 
                            && (cursor.BitsLeft >= 8)); i = (i + 1)) {
                    dataElement newdataElement = new dataElement();
                    newdataElement.Decode(frame, cursor, context);
                    newdata.Add(newdataElement);
                }
                this.data = new ReadOnlyCollection<dataElement>(newdata);
            }
            finally {
                cursor.PopBitLimit();
            }
        }

        [System.Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class dataElement {

            public byte Context { get; internal set; }

            public byte Primitiv { get; internal set; }

            public byte Number { get; internal set; }

            public IeNotificationToMSUser OptionalnotificationType { get; internal set; }

            public IeLocationType OptionallocationType { get; internal set; }

            public IeLCSClientExternalID OptionallcsClientExternalID { get; internal set; }

            public IeLCSClientName OptionallcsClientName { get; internal set; }

            public IeLCSRequestorID OptionallcsRequestorID { get; internal set; }

            public IeLCSCodeword OptionallcsCodeword { get; internal set; }

            public IeLCSServiceTypeID OptionallcsServiceTypeID { get; internal set; }

            public TagINVALID OptionalINVALID { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {                
                this.Context = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                this.Primitiv = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.Number = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                switch (this.Number) {
                    case 0:
                        IeNotificationToMSUser newIeNotificationToMSUser = new IeNotificationToMSUser();
                        newIeNotificationToMSUser.Decode(frame, cursor, context);
                        this.OptionalnotificationType = newIeNotificationToMSUser;
                        break;
                    case 1:
                        IeLocationType newIeLocationType = new IeLocationType();
                        newIeLocationType.Decode(frame, cursor, context);
                        this.OptionallocationType = newIeLocationType;
                        break;
                    case 2:
                        IeLCSClientExternalID newIeLCSClientExternalID = new IeLCSClientExternalID();
                        newIeLCSClientExternalID.Decode(frame, cursor, context);
                        this.OptionallcsClientExternalID = newIeLCSClientExternalID;
                        break;
                    case 3:
                        IeLCSClientName newIeLCSClientName = new IeLCSClientName();
                        newIeLCSClientName.Decode(frame, cursor, context);
                        this.OptionallcsClientName = newIeLCSClientName;
                        break;
                    case 4:
                        IeLCSRequestorID newIeLCSRequestorID = new IeLCSRequestorID();
                        newIeLCSRequestorID.Decode(frame, cursor, context);
                        this.OptionallcsRequestorID = newIeLCSRequestorID;
                        break;
                    case 5:
                        IeLCSCodeword newIeLCSCodeword = new IeLCSCodeword();
                        newIeLCSCodeword.Decode(frame, cursor, context);
                        this.OptionallcsCodeword = newIeLCSCodeword;
                        break;
                    case 6:
                        IeLCSServiceTypeID newIeLCSServiceTypeID = new IeLCSServiceTypeID();
                        newIeLCSServiceTypeID.Decode(frame, cursor, context);
                        this.OptionallcsServiceTypeID = newIeLCSServiceTypeID;
                        break;
                    default:
                        TagINVALID newTagINVALID = new TagINVALID();
                        newTagINVALID.Decode(frame, cursor, context);
                        this.OptionalINVALID = newTagINVALID;
                        break;
                }
            }

            [System.Serializable()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINVALID {

                public byte Len { get; internal set; }

                public IeHexString_8bit OptionalparameterData { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    this.Len = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    cursor.PushBitLimit((8 * this.Len));
                    try {
                        if ((0 < cursor.BitsLeft)) {
                            IeHexString_8bit newIeHexString_8bit = new IeHexString_8bit();
                            newIeHexString_8bit.Decode(frame, cursor, context, ((byte)((cursor.BitsLeft / 8))));
                            this.OptionalparameterData = newIeHexString_8bit;
                        }
                    }
                    finally {
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }
}

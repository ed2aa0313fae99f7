namespace NORRIRA.Decoder.Messages.Pctel {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// An IE type defined as ASN.1 DER length.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAsn1DerLength {

        private uint m_value;

        public uint Value {
            get {
                return this.m_value;
            }
            internal set {
                this.m_value = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            byte longForm = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.Value = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            if (longForm != 1)
                return;
            switch (this.Value) {
                case 1:
                    this.Value = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                    break;
                case 2:
                    this.Value = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                    break;
                case 3:
                    this.Value = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
                    break;
            }
        }
    }

    /// <summary>
    /// An IE type defined as ASN.1 DER integer (32 bit).
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAsn1DerInteger {

        private int m_value;

        /// <summary>
        /// An IE type defined as ASN.1 DER integer (32 bit). The length of the integer
        /// may be 1, 2, 3 or 4 bytes long.
        /// </summary>
        public int Value {
            get {
                return this.m_value;
            }
            internal set {
                this.m_value = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            byte length = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            switch (length) {
                case 1:
                    this.Value = DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 8);
                    break;
                case 2:
                    this.Value = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
                    break;
                case 3:
                    this.Value = DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 24);
                    break;
                case 4:
                    this.Value = DataBitConverter.ToInt32BigEndian(frame.Data, cursor);
                    break;
            }
        }
    }

    /// <summary>
    /// An IE type defined as ASN.1 DER integer (64 bit).
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAsn1DerInteger64 {

        private long m_value;

        /// <summary>
        /// Produces a representation of the Int64 integer encoded with DER.  The length of the integer
        /// may be 1 to 8 bytes.
        /// </summary>
        public long Value {
            get {
                return this.m_value;
            }
            internal set {
                this.m_value = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            byte length = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            switch (length) {
                case 2:
                    this.Value = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
                    break;
                case 1:
                    this.Value = DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 8);
                    break;
                case 4:
                    this.Value = DataBitConverter.ToInt32BigEndian(frame.Data, cursor);
                    break;
                case 3:
                    this.Value = DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 24);
                    break;
                case 5:
                    this.Value = DataBitConverter.ToInt64BigEndian(frame.Data, cursor, 40);
                    break;
                case 6:
                    this.Value = DataBitConverter.ToInt64BigEndian(frame.Data, cursor, 48);
                    break;
                case 7:
                    this.Value = DataBitConverter.ToInt64BigEndian(frame.Data, cursor, 56);
                    break;
                case 8:
                    this.Value = DataBitConverter.ToInt64BigEndian(frame.Data, cursor);
                    break;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeWifiMediaType {

        private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength m_ieLength;

        private NORRIRA.Decoder.Messages.Pctel.IeWifiMediaType.WifiMediaTypeValue m_value;

        public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength IeLength {
            get {
                return this.m_ieLength;
            }
            internal set {
                this.m_ieLength = value;
            }
        }

        public NORRIRA.Decoder.Messages.Pctel.IeWifiMediaType.WifiMediaTypeValue Value {
            get {
                return this.m_value;
            }
            internal set {
                this.m_value = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength length = new NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength();
            length.Decode(frame, cursor, context);
            this.IeLength = length;
            int value = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.Value = (NORRIRA.Decoder.Messages.Pctel.IeWifiMediaType.WifiMediaTypeValue)value;
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeWifiSecurity {

        private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength m_ieLength;

        private NORRIRA.Decoder.Messages.Pctel.IeWifiSecurity.WifiSecurityValue m_value;

        /// <summary>
        /// A IeAsn1DerLength describing the sizing of the enclosed value
        /// </summary>
        public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength IeLength {
            get {
                return this.m_ieLength;
            }
            internal set {
                this.m_ieLength = value;
            }
        }

        /// <summary>
        /// A wifi security value
        /// </summary>
        public NORRIRA.Decoder.Messages.Pctel.IeWifiSecurity.WifiSecurityValue Value {
            get {
                return this.m_value;
            }
            internal set {
                this.m_value = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            var length = new NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength();
            length.Decode(frame, cursor, context);
            this.IeLength = length;
            int value = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.Value = (NORRIRA.Decoder.Messages.Pctel.IeWifiSecurity.WifiSecurityValue)value;
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAsn1DerTag {

        private ushort m_value;

        public ushort Value {
            get {
                return this.m_value;
            }
            internal set {
                this.m_value = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            cursor.BitPosition = cursor.BitPosition + 3;
            ushort tag = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            int more = 1;
            if (tag == 31) {
				tag = 0;
				while (more != 0) {
					more = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
	                tag <<= 7;
					tag |= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
				}
			}
            Value = tag;
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTransmitDiversityBlock {

        private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength m_ieLength;

        private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger m_optionalEcqi;

        private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger m_optionalEtput;

        public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength IeLength {
            get {
                return this.m_ieLength;
            }
            internal set {
                this.m_ieLength = value;
            }
        }

        public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger OptionalEcqi {
            get {
                return this.m_optionalEcqi;
            }
            internal set {
                this.m_optionalEcqi = value;
            }
        }

        public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger OptionalEtput {
            get {
                return this.m_optionalEtput;
            }
            internal set {
                this.m_optionalEtput = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength len = new NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength();
            len.Decode(frame, cursor, context);
            this.IeLength = len;
            cursor.PushBitLimit((int)this.IeLength.Value * 8);
            try {
                bool @break = false;
                while (!@break) {
                    if (this.OptionalEcqi == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128)) {
                        IeAsn1DerInteger integer = new IeAsn1DerInteger();
                        integer.Decode(frame, cursor, context);
                        this.OptionalEcqi = integer;
                        continue;
                    }
                    if (this.OptionalEtput == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129)) {
                        IeAsn1DerInteger integer = new IeAsn1DerInteger();
                        integer.Decode(frame, cursor, context);
                        this.OptionalEtput = integer;
                        continue;
                    }
                    @break = true;
                }
            } finally {
                cursor.PopBitLimit();
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeWifiSecurityList {

        private System.Collections.ObjectModel.ReadOnlyCollection<IeWifiSecurityList.WifiSecurityItemsElement> m_wifiSecurityItems;

        private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength m_ieLength;

        public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength IeLength {
            get {
                return this.m_ieLength;
            }
            internal set {
                this.m_ieLength = value;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<IeWifiSecurityList.WifiSecurityItemsElement> WifiSecurityItems {
            get {
                if (this.m_wifiSecurityItems == null)
                    this.m_wifiSecurityItems = new System.Collections.ObjectModel.ReadOnlyCollection<IeWifiSecurityList.WifiSecurityItemsElement>(new System.Collections.Generic.List<IeWifiSecurityList.WifiSecurityItemsElement>());
                return this.m_wifiSecurityItems;
            }
            internal set {
                this.m_wifiSecurityItems = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength length = new NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength();
            length.Decode(frame, cursor, context);
            this.IeLength = length;
            cursor.PushBitLimit((int)this.IeLength.Value * 8);
            try {
                System.Collections.Generic.List<IeWifiSecurityList.WifiSecurityItemsElement> items = new System.Collections.Generic.List<IeWifiSecurityList.WifiSecurityItemsElement>();
                while (cursor.BitsLeft > 0) {
                    IeWifiSecurityList.WifiSecurityItemsElement item = new IeWifiSecurityList.WifiSecurityItemsElement();
                    item.Decode(frame, cursor, context);
                    items.Add(item);
                }
                this.WifiSecurityItems = new System.Collections.ObjectModel.ReadOnlyCollection<IeWifiSecurityList.WifiSecurityItemsElement>(items);
            } finally {
                cursor.PopBitLimit();
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class WifiSecurityItemsElement {

            private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerTag m_tag;

            private NORRIRA.Decoder.Messages.Pctel.IeWifiSecurity m_wifiSecurity;

            /// <summary>
            /// A IeAsn1DerTag describing the type of the enclosed IE
            /// </summary>
            public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerTag Tag {
                get {
                    return this.m_tag;
                }
                internal set {
                    this.m_tag = value;
                }
            }

            public NORRIRA.Decoder.Messages.Pctel.IeWifiSecurity WifiSecurity {
                get {
                    return this.m_wifiSecurity;
                }
                internal set {
                    this.m_wifiSecurity = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                NORRIRA.Decoder.Messages.Pctel.IeAsn1DerTag tag = new NORRIRA.Decoder.Messages.Pctel.IeAsn1DerTag();
                tag.Decode(frame, cursor, context);
                this.Tag = tag;
                NORRIRA.Decoder.Messages.Pctel.IeWifiSecurity security = new NORRIRA.Decoder.Messages.Pctel.IeWifiSecurity();
                security.Decode(frame, cursor, context);
                this.WifiSecurity = security;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAsn1DerPrintableString {

        private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength m_ieLength;

        private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit m_message;

        public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength IeLength {
            get {
                return this.m_ieLength;
            }
            internal set {
                this.m_ieLength = value;
            }
        }

        public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit Message {
            get {
                return this.m_message;
            }
            internal set {
                this.m_message = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength length = new NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength();
            length.Decode(frame, cursor, context);
            this.IeLength = length;
            NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit message = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit();
            message.Decode(frame, cursor, context, (ushort)this.IeLength.Value);
            this.Message = message;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Nokia
{   
    [Serializable()]
    [ParentMessageAttribute(new byte[] { 0x04, 0x13, 0x00 }, typeof(NokiaV3Message))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.NokiaWcdmaIntraCellReselectionInformation)]
    [DisplayName("WCDMA Intra Cell Reselection Information")]
    public partial class NokiaWcdmaIntraCellReselectionInformation : NokiaV3Message
    {
        /// <summary>
        /// Identifies protocol messages from De-Encoded NORRIRA message 
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(NokiaWcdmaIntraCellReselectionInformation));
        }

        /// <summary>
        /// Creates a message with given identity
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaWcdmaIntraCellReselectionInformation(identity, data);
        }

        public byte MeasurementQuality
        {
            get
            {
                return _measurementQuality;
            }

            internal set
            {
                _measurementQuality = value;
            }
        }

        public sbyte sIntraSearch
        {
            get
            {
                return _sIntraSearch;
            }

            internal set
            {
                _sIntraSearch = value;
            }
        }

        public byte qHyst1
        {
            get
            {
                return _qHyst1;
            }

            internal set
            {
                _qHyst1 = value;
            }
        }

        public byte qHyst2
        {
            get
            {
                return _qHyst2;
            }

            internal set
            {
                _qHyst2 = value;
            }
        }

        public ushort DlUarfcn
        {
            get
            {
                return _DlUarfcn;
            }

            internal set
            {
                _DlUarfcn = value;
            }
        }

        public ushort IntraCellCount
        {
            get
            {
                return _IntraCellCount;
            }

            internal set
            {
                _IntraCellCount = value;
            }
        }

        public ReadOnlyCollection<NokiaWcdmaIntraCellReselectionInformation.IntraCellReselectionInformationElement> IntraCellReselectionInformation
        {
            get
            {
                if (this.m_intraCellReselectionInformation == null)
                {
                    this.m_intraCellReselectionInformation = new ReadOnlyCollection<NokiaWcdmaIntraCellReselectionInformation.IntraCellReselectionInformationElement>(new List<NokiaWcdmaIntraCellReselectionInformation.IntraCellReselectionInformationElement>());
                }

                return this.m_intraCellReselectionInformation;
            }

            internal set
            {
                m_intraCellReselectionInformation = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            MeasurementQuality = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            sIntraSearch = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            qHyst1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            qHyst2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            DlUarfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            IntraCellCount = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            List<NokiaWcdmaIntraCellReselectionInformation.IntraCellReselectionInformationElement> _intraCellReselectionInformation = new List<NokiaWcdmaIntraCellReselectionInformation.IntraCellReselectionInformationElement>(IntraCellCount <= 65536 ? IntraCellCount : 65536);

            for(int i = 0; i < IntraCellCount; i++)
            {
                NokiaWcdmaIntraCellReselectionInformation.IntraCellReselectionInformationElement element = new NokiaWcdmaIntraCellReselectionInformation.IntraCellReselectionInformationElement();
                element.Decode(frame, cursor, context);
                _intraCellReselectionInformation.Add(element);
            }

            IntraCellReselectionInformation = new ReadOnlyCollection<NokiaWcdmaIntraCellReselectionInformation.IntraCellReselectionInformationElement>(_intraCellReselectionInformation);
        }

        private ReadOnlyCollection<IntraCellReselectionInformationElement> m_intraCellReselectionInformation;

        private byte _measurementQuality;

        private sbyte _sIntraSearch;

        private byte _qHyst1;

        private byte _qHyst2;

        private ushort _DlUarfcn;

        private ushort _IntraCellCount;


        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class IntraCellReselectionInformationElement
        {
            public ushort PrimaryScramblingCode
            {
                get
                {
                    return _PrimaryScramblingCode;
                }

                internal set
                {
                    _PrimaryScramblingCode = value;
                }
            }

            public sbyte qQualMin
            {
                get
                {
                    return _qQualMin;
                }

                internal set
                {
                    _qQualMin = value;
                }
            }

            public sbyte qRxLevMin
            {
                get
                {
                    return _qRxLevMin;
                }

                internal set
                {
                    _qRxLevMin = value;
                }
            }

            public sbyte qOffset1
            {
                get
                {
                    return _qOffset1;
                }

                internal set
                {
                    _qOffset1 = value;
                }
            }

            public sbyte qOffset2
            {
                get
                {
                    return _qOffset2;
                }

                internal set
                {
                    _qOffset2 = value;
                }
            }

            public sbyte maxAllowedUlTxPower
            {
                get
                {
                    return _maxAllowedUlTxPower;
                }

                internal set
                {
                    _maxAllowedUlTxPower = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                PrimaryScramblingCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                qQualMin = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                qRxLevMin = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                qOffset1 = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                qOffset2 = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                maxAllowedUlTxPower = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                cursor.Move(8);
            }

            private ushort _PrimaryScramblingCode;

            private sbyte _qQualMin;

            private sbyte _qRxLevMin;

            private sbyte _qOffset1;

            private sbyte _qOffset2;

            private sbyte _maxAllowedUlTxPower;
        }
    }
}

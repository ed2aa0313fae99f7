using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"),
     Serializable()]
    public class IeLteDataModes
    {
        #region Private Field(s)

        private IeAsn1DerLength _IeLength;
        private IeAsn1DerInteger _OptionalRsrp;
        private IeAsn1DerInteger _OptionalCyclicPrefix;
        private IeAsn1DerInteger _OptionalNumberOfAntennas;
        private IeAsn1DerInteger _OptionalRsTimeOffset;
        private IeAsn1DerInteger _OptionalRsCinr;
        private IeAsn1DerInteger _OptionalRsDelaySpread;
        private IeAsn1DerInteger _OptionalRsrq;

        #endregion


        #region Public Propertie(s)

        public IeAsn1DerLength IeLength
        {
            get
            {
                return this._IeLength;
            }
            internal set
            {
                this._IeLength = value;
            }
        }

        public IeAsn1DerInteger OptionalRsrp
        {
            get
            {
                return this._OptionalRsrp;
            }
            internal set
            {
                this._OptionalRsrp = value;
            }
        }

        public IeAsn1DerInteger OptionalCyclicPrefix
        {
            get
            {
                return this._OptionalCyclicPrefix;
            }
            internal set
            {
                this._OptionalCyclicPrefix = value;
            }
        }

        public IeAsn1DerInteger OptionalNumberOfAntennas
        {
            get
            {
                
                return _OptionalNumberOfAntennas;
            }
            internal set
            {
               this._OptionalNumberOfAntennas = value;
            }
        }

        public IeAsn1DerInteger OptionalRsTimeOffset
        {
            get
            {
                return this._OptionalRsTimeOffset;
            }
            internal set
            {
                this._OptionalRsTimeOffset = value;
            }
        }

        public IeAsn1DerInteger OptionalRsCinr
        {
            get
            {
                return this._OptionalRsCinr;
            }
            internal set
            {
                this._OptionalRsCinr = value;
            }
        }

        public IeAsn1DerInteger OptionalRsDelaySpread
        {
            get
            {
                return this._OptionalRsDelaySpread;
            }
            internal set
            {
                this._OptionalRsDelaySpread = value;
            }
        }

        public IeAsn1DerInteger OptionalRsrq
        {
            get
            {
                return this._OptionalRsrq;
            }
            internal set
            {
                this._OptionalRsrq = value;
            }
        }

        #endregion

        #region Decode

        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength tempLength = new IeAsn1DerLength();
            tempLength.Decode(frame, cursor, context);
            this.IeLength = tempLength;

            //Note: The PopBitLimit is executed in a finally block.
            cursor.PushBitLimit((int)this.IeLength.Value * 8);

            try
            {
                bool exitLoop = false;
                while (!exitLoop)
                {
                    if (OptionalRsrp == null && DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80))
                    {
                        IeAsn1DerInteger tempOptionalRsrp = new IeAsn1DerInteger();
                        tempOptionalRsrp.Decode(frame, cursor, context);
                        this.OptionalRsrp = tempOptionalRsrp;
                    }
                    else if (OptionalCyclicPrefix == null && DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x81))
                    {
                        IeAsn1DerInteger tempOptionalCyclicPrefix = new IeAsn1DerInteger();
                        tempOptionalCyclicPrefix.Decode(frame, cursor, context);
                        this.OptionalCyclicPrefix = tempOptionalCyclicPrefix;
                    }
                    else if (OptionalNumberOfAntennas == null && DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x82))
                    {
                        IeAsn1DerInteger tempOptionalNumberOfAntennas = new IeAsn1DerInteger();
                        tempOptionalNumberOfAntennas.Decode(frame, cursor, context);
                        this.OptionalNumberOfAntennas = tempOptionalNumberOfAntennas;
                    }
                    else if (OptionalRsTimeOffset == null && DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x83))
                    {
                        IeAsn1DerInteger tempOptionalRsTimeOffset = new IeAsn1DerInteger();
                        tempOptionalRsTimeOffset.Decode(frame, cursor, context);
                        this.OptionalRsTimeOffset = tempOptionalRsTimeOffset;
                    }
                    else if (OptionalRsCinr == null && DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x84))
                    {
                        IeAsn1DerInteger tempOptionalRsCinr = new IeAsn1DerInteger();
                        tempOptionalRsCinr.Decode(frame, cursor, context);
                        this.OptionalRsCinr = tempOptionalRsCinr;
                    }
                    else if (OptionalRsDelaySpread == null && DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x85))
                    {
                        IeAsn1DerInteger tempOptionalRsDelaySpread = new IeAsn1DerInteger();
                        tempOptionalRsDelaySpread.Decode(frame, cursor, context);
                        this.OptionalRsDelaySpread = tempOptionalRsDelaySpread;
                    }
                    else if (OptionalRsrq == null && DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x86))
                    {
                        IeAsn1DerInteger tempOptionalRsrq = new IeAsn1DerInteger();
                        tempOptionalRsrq.Decode(frame, cursor, context);
                        this.OptionalRsrq = tempOptionalRsrq;
                    }
                    else
                        exitLoop = true;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        #endregion
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"),
     Serializable()]
    public class IeCdmaDataModes
    {

        #region Private Field(s)

        private IeAsn1DerLength _IeLength;
        private IeAsn1DerInteger _OptionalEcIo;
        private IeAsn1DerInteger _OptionalTimeOffset;
        private IeAsn1DerInteger _OptionalSir;

        #endregion


        #region Public Propertie(s)

        public IeAsn1DerLength IeLength
        {
            get
            {
                return this._IeLength;
            }
            internal set
            {
                this._IeLength = value;
            }
        }

        public IeAsn1DerInteger OptionalEcIo
        {
            get
            {
                return this._OptionalEcIo;
            }
            internal set
            {
                this._OptionalEcIo = value;
            }
        }

        public IeAsn1DerInteger OptionalTimeOffset
        {
            get
            {
                return this._OptionalTimeOffset;
            }
            internal set
            {
                this._OptionalTimeOffset = value;
            }
        }

        public IeAsn1DerInteger OptionalSir
        {
            get
            {
                return this._OptionalSir;
            }
            internal set
            {
                this._OptionalSir = value;
            }
        }

        #endregion

        #region Decode

        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength tempLength = new IeAsn1DerLength();
            tempLength.Decode(frame, cursor, context);
            this.IeLength = tempLength;

            //Note: The PopBitLimit is executed in a finally block.
            cursor.PushBitLimit((int)this.IeLength.Value * 8);

            try
            {
                bool exitLoop = false;
                while (!exitLoop)
                {
                    if (OptionalEcIo == null && DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80))
                    {
                        IeAsn1DerInteger tempOptionalEcIo = new IeAsn1DerInteger();
                        tempOptionalEcIo.Decode(frame, cursor, context);
                        this.OptionalEcIo = tempOptionalEcIo;
                    }
                    else if (OptionalTimeOffset == null && DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x81))
                    {
                        IeAsn1DerInteger tempOptionalTimeOffset = new IeAsn1DerInteger();
                        tempOptionalTimeOffset.Decode(frame, cursor, context);
                        this.OptionalTimeOffset = tempOptionalTimeOffset;
                    }
                    else if (OptionalSir == null && DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x82))
                    {
                        IeAsn1DerInteger tempOptionalSir = new IeAsn1DerInteger();
                        tempOptionalSir.Decode(frame, cursor, context);
                        this.OptionalSir = tempOptionalSir;
                    }
                    else
                        exitLoop = true;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        #endregion
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"),
     Serializable()]
    public class IeBlindScanDataModes
    {

        #region Private Field(s)

        private IeAsn1DerLength _IeLength;
        private IeAsn1DerTag _IeTag;
        private IeGsmDataModes _OptionalGsm;
        private IeCdmaDataModes _OptionalCdma;
        private IeLteDataModes _OptionalLte;
        private IeWifiDataModes _OptionalWifi;

        #endregion


        #region Public Propertie(s)

        public IeAsn1DerLength IeLength
        {
            get
            {
                return this._IeLength;
            }
            internal set
            {
                this._IeLength = value;
            }
        }

        public IeAsn1DerTag IeTag
        {
            get
            {
                return this._IeTag;
            }
            internal set
            {
                this._IeTag = value;
            }
        }

        public IeGsmDataModes OptionalGsm
        {
            get
            {
                return this._OptionalGsm;
            }
            internal set
            {
                this._OptionalGsm = value;
            }
        }

        public IeCdmaDataModes OptionalCdma
        {
            get
            {
                return this._OptionalCdma;
            }
            internal set
            {
                this._OptionalCdma = value;
            }
        }

        public IeLteDataModes OptionalLte
        {
            get
            {
                return this._OptionalLte;
            }
            internal set
            {
                this._OptionalLte = value;
            }
        }

        public IeWifiDataModes OptionalWifi
        {
            get
            {
                return this._OptionalWifi;
            }
            internal set
            {
                this._OptionalWifi = value;
            }
        }

        #endregion

        #region Decode

        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {
            {
                IeAsn1DerLength tempLength = new IeAsn1DerLength();
                tempLength.Decode(frame, cursor, context);
                this.IeLength = tempLength;
            }
            {
                IeAsn1DerTag tempTag = new IeAsn1DerTag();
                tempTag.Decode(frame, cursor, context);
                this.IeTag = tempTag;

                switch (this.IeTag.Value)
                {
                    case 0:
                        {
                            IeGsmDataModes tempOptionalGsm = new IeGsmDataModes();
                            tempOptionalGsm.Decode(frame, cursor, context);
                            this.OptionalGsm = tempOptionalGsm;
                            break;
                        }
                    case 1:
                        {
                            IeCdmaDataModes tempOptionalCdma = new IeCdmaDataModes();
                            tempOptionalCdma.Decode(frame, cursor, context);
                            this.OptionalCdma = tempOptionalCdma;
                            break;
                        }
                    case 2:
                        {
                            IeLteDataModes tempOptionalLte = new IeLteDataModes();
                            tempOptionalLte.Decode(frame, cursor, context);
                            this.OptionalLte = tempOptionalLte;
                            break;
                        }
                    case 3:
                        {
                            IeWifiDataModes tempOptionalWifi = new IeWifiDataModes();
                            tempOptionalWifi.Decode(frame, cursor, context);
                            this.OptionalWifi = tempOptionalWifi;
                            break;
                        }
                }
            }
        }

        #endregion
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"),
     Serializable()]
    public class IeChannelStyleCode
    {

        #region Private Field(s)

        private IeAsn1DerInteger _Value;

        #endregion

        #region Public Propertie(s)

        public IeAsn1DerInteger Value
        {
            get
            {
                return this._Value;
            }
            internal set
            {
                this._Value = value;
            }
        }

        #endregion

        #region Decode

        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {
            IeAsn1DerInteger tempValue = new IeAsn1DerInteger();
            tempValue.Decode(frame, cursor, context);
            this.Value = tempValue;
        }

        #endregion
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"),
     Serializable()]
    public class IeFrequencyType
    {

        #region Private Field(s)

        private IeAsn1DerInteger _Value;

        #endregion

        #region Public Propertie(s)

        public IeAsn1DerInteger Value
        {
            get
            {
                return this._Value;
            }
            internal set
            {
                this._Value = value;
            }
        }

        #endregion

        #region Decode

        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {
            IeAsn1DerInteger tempValue = new IeAsn1DerInteger();
            tempValue.Decode(frame, cursor, context);
            this.Value = tempValue;
        }

        #endregion
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"),
     Serializable()]
    public class IeBandwidthCode
    {

        #region Private Field(s)

        private IeAsn1DerInteger _Value;

        #endregion

        #region Public Propertie(s)

        public IeAsn1DerInteger Value
        {
            get
            {
                return this._Value;
            }
            internal set
            {
                this._Value = value;
            }
        }

        #endregion

        #region Decode

        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {
            IeAsn1DerInteger tempValue = new IeAsn1DerInteger();
            tempValue.Decode(frame, cursor, context);
            this.Value = tempValue;
        }

        #endregion
    }
}

using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeWifiDataModes
    {
        private IeAsn1DerLength length;
        private IeAsn1DerInteger optionalChannel;
        private IeAsn1DerInteger optionalSecondaryChannelOffset;
        private IeInteger64Type optionalBssId;
        private IeAsn1DerPrintableString optionalSsId;
        private IeAsn1DerInteger optionalBeaconInterval;
        private IeAsn1DerInteger optionalSignalStrength;
        private IeAsn1DerInteger optionalNoiseLevel;
        private IeAsn1DerInteger optionalCinr;
        private IeAsn1DerPrintableString optionalOptional;
        private IeWifiMediaList optionalWifiMediaList;
        private IeWifiSecurityList optionalWifiSecurityList;

        public IeAsn1DerLength IeLength
        {
            get
            {
                return this.length;
            }
            internal set
            {
                this.length = value;
            }
        }

        public IeAsn1DerInteger OptionalChannel
        {
            get
            {
                return this.optionalChannel;
            }
            internal set
            {
                this.optionalChannel = value;
            }
        }

        public IeAsn1DerInteger OptionalSecondaryChannelOffset
        {
            get
            {
                return this.optionalSecondaryChannelOffset;
            }
            internal set
            {
                this.optionalSecondaryChannelOffset = value;
            }
        }

        public IeInteger64Type OptionalBssId
        {
            get
            {
                return this.optionalBssId;
            }
            internal set
            {
                this.optionalBssId = value;
            }
        }

        public IeAsn1DerPrintableString OptionalSsId
        {
            get
            {
                return this.optionalSsId;
            }
            internal set
            {
                this.optionalSsId = value;
            }
        }

        public IeAsn1DerInteger OptionalBeaconInterval
        {
            get
            {
                return this.optionalBeaconInterval;
            }
            internal set
            {
                this.optionalBeaconInterval = value;
            }
        }

        public IeAsn1DerInteger OptionalSignalStrength
        {
            get
            {
                return this.optionalSignalStrength;
            }
            internal set
            {
                this.optionalSignalStrength = value;
            }
        }

        public IeAsn1DerInteger OptionalNoiseLevel
        {
            get
            {
                return this.optionalNoiseLevel;
            }
            internal set
            {
                this.optionalNoiseLevel = value;
            }
        }

        public IeAsn1DerInteger OptionalCinr
        {
            get
            {
                return this.optionalCinr;
            }
            internal set
            {
                this.optionalCinr = value;
            }
        }

        public IeAsn1DerPrintableString OptionalOptional
        {
            get
            {
                return this.optionalOptional;
            }
            internal set
            {
                this.optionalOptional = value;
            }
        }

        public IeWifiMediaList OptionalWifiMediaList
        {
            get
            {
                return this.optionalWifiMediaList;
            }
            internal set
            {
                this.optionalWifiMediaList = value;
            }
        }

        public IeWifiSecurityList OptionalWifiSecurityList
        {
            get
            {
                return this.optionalWifiSecurityList;
            }
            internal set
            {
                this.optionalWifiSecurityList = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength ieAsn1DerLength = new IeAsn1DerLength();
            ieAsn1DerLength.Decode(frame, cursor, context);
            IeLength = ieAsn1DerLength;
            cursor.PushBitLimit((int)(IeLength.Value * 8u));
            try
            {
                bool flag = false;
                while (!flag)
                {
                    if (OptionalChannel == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128u))
                    {
                        IeAsn1DerInteger ieAsn1DerInteger = new IeAsn1DerInteger();
                        ieAsn1DerInteger.Decode(frame, cursor, context);
                        OptionalChannel = ieAsn1DerInteger;
                    }
                    else if (OptionalSecondaryChannelOffset == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129u))
                    {
                        IeAsn1DerInteger ieAsn1DerInteger2 = new IeAsn1DerInteger();
                        ieAsn1DerInteger2.Decode(frame, cursor, context);
                        OptionalSecondaryChannelOffset = ieAsn1DerInteger2;
                    }
                    else if (OptionalBssId == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130u))
                    {
                        IeInteger64Type ieInteger64Type = new IeInteger64Type();
                        ieInteger64Type.Decode(frame, cursor, context);
                        OptionalBssId = ieInteger64Type;
                    }
                    else if (OptionalSsId == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 163u))
                    {
                        IeAsn1DerPrintableString ieAsn1DerPrintableString = new IeAsn1DerPrintableString();
                        ieAsn1DerPrintableString.Decode(frame, cursor, context);
                        OptionalSsId = ieAsn1DerPrintableString;
                    }
                    else if (OptionalBeaconInterval == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 132u))
                    {
                        IeAsn1DerInteger ieAsn1DerInteger3 = new IeAsn1DerInteger();
                        ieAsn1DerInteger3.Decode(frame, cursor, context);
                        OptionalBeaconInterval = ieAsn1DerInteger3;
                    }
                    else if (OptionalSignalStrength == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 133u))
                    {
                        IeAsn1DerInteger ieAsn1DerInteger4 = new IeAsn1DerInteger();
                        ieAsn1DerInteger4.Decode(frame, cursor, context);
                        OptionalSignalStrength = ieAsn1DerInteger4;
                    }
                    else if (OptionalNoiseLevel == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 134u))
                    {
                        IeAsn1DerInteger ieAsn1DerInteger5 = new IeAsn1DerInteger();
                        ieAsn1DerInteger5.Decode(frame, cursor, context);
                        OptionalNoiseLevel = ieAsn1DerInteger5;
                    }
                    else if (OptionalCinr == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 135u))
                    {
                        IeAsn1DerInteger ieAsn1DerInteger6 = new IeAsn1DerInteger();
                        ieAsn1DerInteger6.Decode(frame, cursor, context);
                        OptionalCinr = ieAsn1DerInteger6;
                    }
                    else if (OptionalOptional == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 136u))
                    {
                        IeAsn1DerPrintableString ieAsn1DerPrintableString2 = new IeAsn1DerPrintableString();
                        ieAsn1DerPrintableString2.Decode(frame, cursor, context);
                        OptionalOptional = ieAsn1DerPrintableString2;
                    }
                    else if (OptionalWifiMediaList == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 169u))
                    {
                        IeWifiMediaList ieWifiMediaList = new IeWifiMediaList();
                        ieWifiMediaList.Decode(frame, cursor, context);
                        OptionalWifiMediaList = ieWifiMediaList;
                    }
                    else if (OptionalWifiSecurityList == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 170u))
                    {
                        IeWifiSecurityList ieWifiSecurityList = new IeWifiSecurityList();
                        ieWifiSecurityList.Decode(frame, cursor, context);
                        OptionalWifiSecurityList = ieWifiSecurityList;
                    }
                    else
                    {
                        flag = true;
                    }
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}

using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region IeMeasurementControlSysInfo
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeMeasurementControlSysInfo
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        public byte _choice_2
        {
            get;
            internal set;
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Taghcs_not_used
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagshcs_not_used
            {
                get;
                internal set;
            }
            public byte _choice_4
            {
                get;
                internal set;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagcpich_RSCP
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagscpich_RSCP
                {
                    get;
                    internal set;
                }
                public IeIntraFreqMeasurementSysInfo_RSCP OptionalintraFreqMeasurementSysInfo
                {
                    get;
                    internal set;
                }
                public IeInterFreqMeasurementSysInfo_RSCP OptionalinterFreqMeasurementSysInfo
                {
                    get;
                    internal set;
                }
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap _local0 = new IeAsn1OptionalBitmap();
                    _local0.Decode(frame, cursor, context, (byte)2);
                    BitmapOfOptionalFlagscpich_RSCP = _local0;
                    if (BitmapOfOptionalFlagscpich_RSCP.BitFlagIsValidAndEnabled(0))
                    {
                        IeIntraFreqMeasurementSysInfo_RSCP _local1 = new IeIntraFreqMeasurementSysInfo_RSCP();
                        _local1.Decode(frame, cursor, context);
                        OptionalintraFreqMeasurementSysInfo = _local1;
                    }
                    if (BitmapOfOptionalFlagscpich_RSCP.BitFlagIsValidAndEnabled(1))
                    {
                        IeInterFreqMeasurementSysInfo_RSCP _local2 = new IeInterFreqMeasurementSysInfo_RSCP();
                        _local2.Decode(frame, cursor, context);
                        OptionalinterFreqMeasurementSysInfo = _local2;
                    }
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagcpich_Ec_N0
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagscpich_Ec_N0
                {
                    get;
                    internal set;
                }
                public IeIntraFreqMeasurementSysInfo_ECN0 OptionalintraFreqMeasurementSysInfo
                {
                    get;
                    internal set;
                }
                public IeInterFreqMeasurementSysInfo_ECN0 OptionalinterFreqMeasurementSysInfo
                {
                    get;
                    internal set;
                }
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap _local0 = new IeAsn1OptionalBitmap();
                    _local0.Decode(frame, cursor, context, (byte)2);
                    BitmapOfOptionalFlagscpich_Ec_N0 = _local0;
                    if (BitmapOfOptionalFlagscpich_Ec_N0.BitFlagIsValidAndEnabled(0))
                    {
                        IeIntraFreqMeasurementSysInfo_ECN0 _local3 = new IeIntraFreqMeasurementSysInfo_ECN0();
                        _local3.Decode(frame, cursor, context);
                        OptionalintraFreqMeasurementSysInfo = _local3;
                    }
                    if (BitmapOfOptionalFlagscpich_Ec_N0.BitFlagIsValidAndEnabled(1))
                    {
                        IeInterFreqMeasurementSysInfo_ECN0 _local4 = new IeInterFreqMeasurementSysInfo_ECN0();
                        _local4.Decode(frame, cursor, context);
                        OptionalinterFreqMeasurementSysInfo = _local4;
                    }
                }
            }
            public NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo.Taghcs_not_used.Tagcpich_RSCP Optionalcpich_RSCP
            {
                get;
                internal set;
            }
            public NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo.Taghcs_not_used.Tagcpich_Ec_N0 Optionalcpich_Ec_N0
            {
                get;
                internal set;
            }
            public IeInterRATMeasurementSysInfo_B OptionalinterRATMeasurementSysInfo
            {
                get;
                internal set;
            }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap _local0 = new IeAsn1OptionalBitmap();
                _local0.Decode(frame, cursor, context, (byte)1);
                BitmapOfOptionalFlagshcs_not_used = _local0;
                _choice_4 = ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                switch (_choice_4)
                {
                    case 0:
                        NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo.Taghcs_not_used.Tagcpich_RSCP _local1 = new NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo.Taghcs_not_used.Tagcpich_RSCP();
                        _local1.Decode(frame, cursor, context);
                        Optionalcpich_RSCP = _local1;
                    break;
                    case 1:
                        NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo.Taghcs_not_used.Tagcpich_Ec_N0 _local2 = new NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo.Taghcs_not_used.Tagcpich_Ec_N0();
                        _local2.Decode(frame, cursor, context);
                        Optionalcpich_Ec_N0 = _local2;
                    break;
                }
                if (BitmapOfOptionalFlagshcs_not_used.BitFlagIsValidAndEnabled(0))
                {
                    IeInterRATMeasurementSysInfo_B _local3 = new IeInterRATMeasurementSysInfo_B();
                    _local3.Decode(frame, cursor, context);
                    OptionalinterRATMeasurementSysInfo = _local3;
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Taghcs_used
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagshcs_used
            {
                get;
                internal set;
            }
            public byte _choice_6
            {
                get;
                internal set;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagcpich_RSCP_1
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagscpich_RSCP_1
                {
                    get;
                    internal set;
                }
                public IeIntraFreqMeasurementSysInfo_HCS_RSCP OptionalintraFreqMeasurementSysInfo
                {
                    get;
                    internal set;
                }
                public IeInterFreqMeasurementSysInfo_HCS_RSCP OptionalinterFreqMeasurementSysInfo
                {
                    get;
                    internal set;
                }
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap _local0 = new IeAsn1OptionalBitmap();
                    _local0.Decode(frame, cursor, context, (byte)2);
                    BitmapOfOptionalFlagscpich_RSCP_1 = _local0;
                    if (BitmapOfOptionalFlagscpich_RSCP_1.BitFlagIsValidAndEnabled(0))
                    {
                        IeIntraFreqMeasurementSysInfo_HCS_RSCP _local3 = new IeIntraFreqMeasurementSysInfo_HCS_RSCP();
                        _local3.Decode(frame, cursor, context);
                        OptionalintraFreqMeasurementSysInfo = _local3;
                    }
                    if (BitmapOfOptionalFlagscpich_RSCP_1.BitFlagIsValidAndEnabled(1))
                    {
                        IeInterFreqMeasurementSysInfo_HCS_RSCP _local4 = new IeInterFreqMeasurementSysInfo_HCS_RSCP();
                        _local4.Decode(frame, cursor, context);
                        OptionalinterFreqMeasurementSysInfo = _local4;
                    }
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagcpich_Ec_N0_1
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagscpich_Ec_N0_1
                {
                    get;
                    internal set;
                }
                public IeIntraFreqMeasurementSysInfo_HCS_ECN0 OptionalintraFreqMeasurementSysInfo
                {
                    get;
                    internal set;
                }
                public IeInterFreqMeasurementSysInfo_HCS_ECN0 OptionalinterFreqMeasurementSysInfo
                {
                    get;
                    internal set;
                }
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap _local0 = new IeAsn1OptionalBitmap();
                    _local0.Decode(frame, cursor, context, (byte)2);
                    BitmapOfOptionalFlagscpich_Ec_N0_1 = _local0;
                    if (BitmapOfOptionalFlagscpich_Ec_N0_1.BitFlagIsValidAndEnabled(0))
                    {
                        IeIntraFreqMeasurementSysInfo_HCS_ECN0 _local3 = new IeIntraFreqMeasurementSysInfo_HCS_ECN0();
                        _local3.Decode(frame, cursor, context);
                        OptionalintraFreqMeasurementSysInfo = _local3;
                    }
                    if (BitmapOfOptionalFlagscpich_Ec_N0_1.BitFlagIsValidAndEnabled(1))
                    {
                        IeInterFreqMeasurementSysInfo_HCS_ECN0 _local4 = new IeInterFreqMeasurementSysInfo_HCS_ECN0();
                        _local4.Decode(frame, cursor, context);
                        OptionalinterFreqMeasurementSysInfo = _local4;
                    }
                }
            }
            public NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo.Taghcs_used.Tagcpich_RSCP_1 Optionalcpich_RSCP_1
            {
                get;
                internal set;
            }
            public NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo.Taghcs_used.Tagcpich_Ec_N0_1 Optionalcpich_Ec_N0_1
            {
                get;
                internal set;
            }
            public IeInterRATMeasurementSysInfo OptionalinterRATMeasurementSysInfo
            {
                get;
                internal set;
            }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap _local0 = new IeAsn1OptionalBitmap();
                _local0.Decode(frame, cursor, context, (byte)1);
                BitmapOfOptionalFlagshcs_used = _local0;
                _choice_6 = ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                switch (_choice_6)
                {
                    case 0:
                        NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo.Taghcs_used.Tagcpich_RSCP_1 _local1 = new NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo.Taghcs_used.Tagcpich_RSCP_1();
                        _local1.Decode(frame, cursor, context);
                        Optionalcpich_RSCP_1 = _local1;
                    break;
                    case 1:
                        NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo.Taghcs_used.Tagcpich_Ec_N0_1 _local2 = new NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo.Taghcs_used.Tagcpich_Ec_N0_1();
                        _local2.Decode(frame, cursor, context);
                        Optionalcpich_Ec_N0_1 = _local2;
                    break;
                }
                if (BitmapOfOptionalFlagshcs_used.BitFlagIsValidAndEnabled(0))
                {
                    IeInterRATMeasurementSysInfo _local3 = new IeInterRATMeasurementSysInfo();
                    _local3.Decode(frame, cursor, context);
                    OptionalinterRATMeasurementSysInfo = _local3;
                }
            }
        }
        public NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo.Taghcs_not_used Optionalhcs_not_used
        {
            get;
            internal set;
        }
        public NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo.Taghcs_used Optionalhcs_used
        {
            get;
            internal set;
        }
        public IeTrafficVolumeMeasSysInfo OptionaltrafficVolumeMeasSysInfo
        {
            get;
            internal set;
        }
        public IeUE_InternalMeasurementSysInfo Optionaldummy
        {
            get;
            internal set;
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _local0 = new IeAsn1OptionalBitmap();
            _local0.Decode(frame, cursor, context, (byte)2);
            BitmapOfOptionalFlags = _local0;
            _choice_2 = ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            switch (_choice_2)
            {
                case 0:
                    NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo.Taghcs_not_used _local1 = new NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo.Taghcs_not_used();
                    _local1.Decode(frame, cursor, context);
                    Optionalhcs_not_used = _local1;
                break;
                case 1:
                    NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo.Taghcs_used _local2 = new NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo.Taghcs_used();
                    _local2.Decode(frame, cursor, context);
                    Optionalhcs_used = _local2;
                break;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeTrafficVolumeMeasSysInfo _local3 = new IeTrafficVolumeMeasSysInfo();
                _local3.Decode(frame, cursor, context);
                OptionaltrafficVolumeMeasSysInfo = _local3;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeUE_InternalMeasurementSysInfo _local4 = new IeUE_InternalMeasurementSysInfo();
                _local4.Decode(frame, cursor, context);
                Optionaldummy = _local4;
            }
        }
    }
    #endregion IeMeasurementControlSysInfo
}

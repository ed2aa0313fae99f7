using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeTGPS_Reconfiguration_CFN
    {
        public byte TGPS_Reconfiguration_CFN { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            TGPS_Reconfiguration_CFN = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeInterFreqMeasurementSysInfo_ECN0
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeInterFreqCellInfoSI_List_ECN0 OptionalinterFreqCellInfoSI_List { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            var BitmapOfOptionalFlags_temp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_temp.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_temp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var OptionalinterFreqCellInfoSI_List_temp = new IeInterFreqCellInfoSI_List_ECN0();
                OptionalinterFreqCellInfoSI_List_temp.Decode(frame, cursor, context);
                OptionalinterFreqCellInfoSI_List = OptionalinterFreqCellInfoSI_List_temp;
            }
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSystemSpecificCapUpdateReqList
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<SystemSpecificCapUpdateReq> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public System.Collections.ObjectModel.ReadOnlyCollection<SystemSpecificCapUpdateReq> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<SystemSpecificCapUpdateReq>(new System.Collections.Generic.List<SystemSpecificCapUpdateReq>());
                }

                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _sequence_1_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            int _sequence_1_init_size;
            if (_sequence_1_size > 16)
            {
                _sequence_1_init_size = 16;
            }

            else
            {
                _sequence_1_init_size = _sequence_1_size;
            }

            List<SystemSpecificCapUpdateReq> _sequence_1_temp = new System.Collections.Generic.List<SystemSpecificCapUpdateReq>(_sequence_1_init_size);
            for (int i = 0; ((i < 16) && (i < _sequence_1_size)); i++)
            {
                SystemSpecificCapUpdateReq itemToAdd = 0; _sequence_1_temp.Add(itemToAdd);
            }

            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<SystemSpecificCapUpdateReq>(_sequence_1_temp);
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeInterFreqMeasurementSysInfo_HCS_RSCP
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeInterFreqCellInfoSI_List_HCS_RSCP OptionalinterFreqCellInfoSI_List { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            var BitmapOfOptionalFlags_temp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_temp.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_temp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var OptionalinterFreqCellInfoSI_List_temp = new IeInterFreqCellInfoSI_List_HCS_RSCP();
                OptionalinterFreqCellInfoSI_List_temp.Decode(frame, cursor, context);
                OptionalinterFreqCellInfoSI_List = OptionalinterFreqCellInfoSI_List_temp;
            }
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeDL_TransportChannelIdentity
    {
        public DL_TrCH_Type dl_TransportChannelType { get; internal set; }
        public IeTransportChannelIdentity dl_TransportChannelIdentity { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            int dl_TransportChannelType_temp = (int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 0);
            dl_TransportChannelType = (DL_TrCH_Type)dl_TransportChannelType_temp;
            var dl_TransportChannelIdentity_temp = new IeTransportChannelIdentity();
            dl_TransportChannelIdentity_temp.Decode(frame, cursor, context);
            dl_TransportChannelIdentity = dl_TransportChannelIdentity_temp;
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePDSCH_SysInfoList_SFN
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<_sequence_1Element> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public System.Collections.ObjectModel.ReadOnlyCollection<_sequence_1Element> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<_sequence_1Element>(new System.Collections.Generic.List<_sequence_1Element>());
                }

                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _sequence_1_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int _sequence_1_init_size;
            if (_sequence_1_size > 8)
            {
                _sequence_1_init_size = 8;
            }

            else
            {
                _sequence_1_init_size = _sequence_1_size;
            }

            List<_sequence_1Element> _sequence_1_temp = new System.Collections.Generic.List<_sequence_1Element>(_sequence_1_init_size);
            for (int i = 0; ((i < 8) && (i < _sequence_1_size)); i++)
            {
                var itemToAdd = new _sequence_1Element(); itemToAdd.Decode(frame, cursor, context);
                _sequence_1_temp.Add(itemToAdd);
            }

            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<_sequence_1Element>(_sequence_1_temp);
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class _sequence_1Element
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
            public IePDSCH_SysInfo pdsch_SysInfo { get; internal set; }
            public IeSFN_TimeInfo Optionalsfn_TimeInfo { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                var BitmapOfOptionalFlags_temp = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlags_temp.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlags = BitmapOfOptionalFlags_temp;
                var pdsch_SysInfo_temp = new IePDSCH_SysInfo();
                pdsch_SysInfo_temp.Decode(frame, cursor, context);
                pdsch_SysInfo = pdsch_SysInfo_temp;
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                    var Optionalsfn_TimeInfo_temp = new IeSFN_TimeInfo();
                    Optionalsfn_TimeInfo_temp.Decode(frame, cursor, context);
                    Optionalsfn_TimeInfo = Optionalsfn_TimeInfo_temp;
                }
            }
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeUE_IdleTimersAndConstants_v3a0ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public N_312ext? Optionaln_312 { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            var BitmapOfOptionalFlags_temp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_temp.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_temp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                int Optionaln_312_temp = (int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 0);
                Optionaln_312 = (N_312ext)Optionaln_312_temp;
            }
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeGANSSGenericDataList_v860ext
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeGANSSGenericData_v860ext> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public System.Collections.ObjectModel.ReadOnlyCollection<IeGANSSGenericData_v860ext> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeGANSSGenericData_v860ext>(new System.Collections.Generic.List<IeGANSSGenericData_v860ext>());
                }

                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _sequence_1_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int _sequence_1_init_size;
            if (_sequence_1_size > 8)
            {
                _sequence_1_init_size = 8;
            }

            else
            {
                _sequence_1_init_size = _sequence_1_size;
            }

            List<IeGANSSGenericData_v860ext> _sequence_1_temp = new System.Collections.Generic.List<IeGANSSGenericData_v860ext>(_sequence_1_init_size);
            for (int i = 0; ((i < 8) && (i < _sequence_1_size)); i++)
            {
                var itemToAdd = new IeGANSSGenericData_v860ext(); itemToAdd.Decode(frame, cursor, context);
                _sequence_1_temp.Add(itemToAdd);
            }

            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeGANSSGenericData_v860ext>(_sequence_1_temp);
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeIntraUTRAANR
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeLoggingAbsoluteThreshold loggingAbsoluteThreshold { get; internal set; }
        public IeLoggingRelativeThreshold OptionalloggingRelativeThreshold { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            var BitmapOfOptionalFlags_temp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_temp.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_temp;
            var loggingAbsoluteThreshold_temp = new IeLoggingAbsoluteThreshold();
            loggingAbsoluteThreshold_temp.Decode(frame, cursor, context);
            loggingAbsoluteThreshold = loggingAbsoluteThreshold_temp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var OptionalloggingRelativeThreshold_temp = new IeLoggingRelativeThreshold();
                OptionalloggingRelativeThreshold_temp.Decode(frame, cursor, context);
                OptionalloggingRelativeThreshold = OptionalloggingRelativeThreshold_temp;
            }
        }
    }
}

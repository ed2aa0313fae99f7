using System;
using System.Security.Permissions;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Internal
{
     [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeScannerModeType
    {
        private byte _reportVersion;
        private IeScannerModeType.TagOPT _optionalOPT;
        public byte ReportVersion
        {
            get
            {
                return this._reportVersion;
            }
            internal set
            {
                this._reportVersion = value;
            }
        }
        public IeScannerModeType.TagOPT OptionalOPT
        {
            get
            {
                return this._optionalOPT;
            }
            internal set
            {
                this._optionalOPT = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ReportVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.ReportVersion > 0)
            {
                context.AddRangeFaultWarning("reportVersion", this.ReportVersion, "invalid report version", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            if (cursor.BitsLeft > 0)
            {
                IeScannerModeType.TagOPT optionalOPT = new IeScannerModeType.TagOPT();
                optionalOPT.Decode(frame, cursor, context);
                this.OptionalOPT = optionalOPT;
            }
        }
        public IeScannerModeType()
        {
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagOPT
        {
            private byte _msIndex;
            private byte _connected;
            private ushort _nofFreeMeasurementPoints;
            private byte _cwScanning;
            private byte _cpichScanning;
            private byte _schScanning;
            private byte _spectrumScanning;
            public byte MsIndex
            {
                get
                {
                    return this._msIndex;
                }
                internal set
                {
                    this._msIndex = value;
                }
            }
            public byte Connected
            {
                get
                {
                    return this._connected;
                }
                internal set
                {
                    this._connected = value;
                }
            }
            public ushort NofFreeMeasurementPoints
            {
                get
                {
                    return this._nofFreeMeasurementPoints;
                }
                internal set
                {
                    this._nofFreeMeasurementPoints = value;
                }
            }
            public byte CwScanning
            {
                get
                {
                    return this._cwScanning;
                }
                internal set
                {
                    this._cwScanning = value;
                }
            }
            public byte CpichScanning
            {
                get
                {
                    return this._cpichScanning;
                }
                internal set
                {
                    this._cpichScanning = value;
                }
            }
            public byte SchScanning
            {
                get
                {
                    return this._schScanning;
                }
                internal set
                {
                    this._schScanning = value;
                }
            }
            public byte SpectrumScanning
            {
                get
                {
                    return this._spectrumScanning;
                }
                internal set
                {
                    this._spectrumScanning = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.MsIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.MsIndex > 63)
                {
                    context.AddRangeFaultWarning("msIndex", this.MsIndex, "invalid value", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                this.Connected = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.Connected > 1)
                {
                    context.AddRangeFaultWarning("connected", this.Connected, "invalid value", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                this.NofFreeMeasurementPoints = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                if (this.NofFreeMeasurementPoints > 2560)
                {
                    context.AddRangeFaultWarning("nofFreeMeasurementPoints", this.NofFreeMeasurementPoints, "invalid value", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                this.CwScanning = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.CwScanning > 1)
                {
                    context.AddRangeFaultWarning("cwScanning", this.CwScanning, "invalid value", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                this.CpichScanning = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.CpichScanning > 1)
                {
                    context.AddRangeFaultWarning("cpichScanning", this.CpichScanning, "invalid value", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                this.SchScanning = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.SchScanning > 1)
                {
                    context.AddRangeFaultWarning("schScanning", this.SchScanning, "invalid value", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                this.SpectrumScanning = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.SpectrumScanning > 1)
                {
                    context.AddRangeFaultWarning("spectrumScanning", this.SpectrumScanning, "invalid value", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
            }
            public TagOPT()
            {
            }
        }
    }
}

using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.Quavilor
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public class IeVersionInfo
    {
        private NORRIRA.Decoder.Messages.Quavilor.ControlRAT _rat;
        public ControlRAT RAT
        {
            get
            {
                return this._rat;
            }
            internal set
            {
                this._rat=value;
            }
        }
        private byte _length;
        public byte Length
        {
            get
            {
                return this._length;
            }
            internal set
            {
                this._length=value;
            }
        }
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit _versionInfo;
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit versionInfo
        {
            get
            {
                return this._versionInfo;
            }
            internal set
            {
                this._versionInfo=value;
            }
        }
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit _buildDate;
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit buildDate
        {
            get
            {
                return this._buildDate;
            }
            internal set
            {
                this._buildDate=value;
            }
        }
        private NORRIRA.Decoder.Messages.Quavilor.ConnectionType _connectionType;
        public ConnectionType connectionType
        {
            get
            {
                return this._connectionType;
            }
            internal set
            {
                this._connectionType=value;
            }
        }
        private byte? _optionalIcdMinor;
        public Nullable<byte> OptionalIcdMinor
        {
            get
            {
                return this._optionalIcdMinor;
            }
            internal set
            {
                this._optionalIcdMinor=value;
            }
        }
        private byte? _optionalIcdMajor;
        public Nullable<byte> OptionalIcdMajor
        {
            get
            {
                return this._optionalIcdMajor;
            }
            internal set
            {
                this._optionalIcdMajor=value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int rat=(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.RAT=(ControlRAT)rat;
            this.Length=DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeAsciiString_8bit ie_ascii_string=new IeAsciiString_8bit();
            ie_ascii_string.Decode (frame, cursor, context, (ushort)Length);
            this.versionInfo=ie_ascii_string;
            IeAsciiString_8bit ie_ascii_string_2=new IeAsciiString_8bit();
            ie_ascii_string_2.Decode (frame, cursor, context, (ushort)25);
            this.buildDate=ie_ascii_string_2;
            int ie_item=(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.connectionType=(ConnectionType)ie_item;
            if(cursor.BitsLeft>=32)
            {
                cursor.Move(8);
                cursor.Move(8);
                this.OptionalIcdMinor=new byte?(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                this.OptionalIcdMajor=new byte?(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
        }

        public IeVersionInfo()
        {
        }
    }
}

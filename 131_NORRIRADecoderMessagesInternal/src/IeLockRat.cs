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
    public class IeLockRat
    {
        private byte _reportVersion;
        private byte _rat;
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
        public byte Rat
        {
            get
            {
                return this._rat;
            }
            internal set
            {
                this._rat = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ReportVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.ReportVersion > 2)
            {
                context.AddRangeFaultWarning("reportVersion", this.ReportVersion, "invalid report version", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.Rat = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        public IeLockRat()
        {
        }
    }
}

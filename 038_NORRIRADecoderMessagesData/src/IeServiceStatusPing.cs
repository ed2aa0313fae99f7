using System;
using System.Data;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeServiceStatusPing
	{
        private byte _serviceStatusPing;

        public byte ServiceStatusPing
        {
            get { return this._serviceStatusPing; }
            internal set { this._serviceStatusPing = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.ServiceStatusPing = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            //Rule: byteRangeFault
            if (this.ServiceStatusPing < 1 || this.ServiceStatusPing > 3)
            {
                context.AddRangeFaultWarning("ServiceStatusPing", this.ServiceStatusPing, "[minValue='1' maxValue='3' units='' refersToLegal='false' concept='none' recommendation='' type='none']", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }

	}
}

using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabBandFDD7
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public RadioFrequencyBandFDD? OptionalradioFrequencyBandFDD { get; internal set; }
        public RadioFrequencyBandFDD2? OptionalradioFrequencyBandFDD2 { get; internal set; }
        public RadioFrequencyBandFDD3? OptionalradioFrequencyBandFDD3 { get; internal set; }
        public IeMeasurementCapabilityExt6 measurementCapability6 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                int _OptionalradioFrequencyBandFDD = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.OptionalradioFrequencyBandFDD = (RadioFrequencyBandFDD)_OptionalradioFrequencyBandFDD;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                int _OptionalradioFrequencyBandFDD2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.OptionalradioFrequencyBandFDD2 = (RadioFrequencyBandFDD2)_OptionalradioFrequencyBandFDD2;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                int _OptionalradioFrequencyBandFDD3 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                this.OptionalradioFrequencyBandFDD3 = (RadioFrequencyBandFDD3)_OptionalradioFrequencyBandFDD3;
            }
            IeMeasurementCapabilityExt6 _measurementCapability6 = new IeMeasurementCapabilityExt6();
            _measurementCapability6.Decode(frame, cursor, context);
            this.measurementCapability6 = _measurementCapability6;
        }
    }
}

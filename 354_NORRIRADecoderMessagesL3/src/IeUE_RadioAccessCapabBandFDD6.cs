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
    public class IeUE_RadioAccessCapabBandFDD6
    {
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagadditionalSecondaryCells2
        {
            public byte additionalSecondaryCells2 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.additionalSecondaryCells2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public RadioFrequencyBandFDD? OptionalradioFrequencyBandFDD { get; internal set; }
        public RadioFrequencyBandFDD2? OptionalradioFrequencyBandFDD2 { get; internal set; }
        public RadioFrequencyBandFDD3? OptionalradioFrequencyBandFDD3 { get; internal set; }
        public IeUE_RadioAccessCapabBandFDD6.TagadditionalSecondaryCells2 OptionaladditionalSecondaryCells2 { get; internal set; }
        public IeDummyIE OptionalsupportOfULCLTD { get; internal set; }
        public IeMultiflowPerBandCapability OptionalmultiflowCapability { get; internal set; }
        public IeDummyIE Optionalmimo4x4CapabilityBand { get; internal set; }
        public IeDummyIE OptionalsupportOfULMIMO { get; internal set; }
        public IeMeasurementCapabilityExt5 measurementCapability5 { get; internal set; }
        public IeDummyIE OptionalfreqSpecificCompressedModeForNonContiguous { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 9);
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
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeUE_RadioAccessCapabBandFDD6.TagadditionalSecondaryCells2 _OptionaladditionalSecondaryCells2 = new IeUE_RadioAccessCapabBandFDD6.TagadditionalSecondaryCells2();
                _OptionaladditionalSecondaryCells2.Decode(frame, cursor, context);
                this.OptionaladditionalSecondaryCells2 = _OptionaladditionalSecondaryCells2;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeDummyIE _OptionalsupportOfULCLTD = new IeDummyIE();
                _OptionalsupportOfULCLTD.Decode(frame, cursor, context);
                this.OptionalsupportOfULCLTD = _OptionalsupportOfULCLTD;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeMultiflowPerBandCapability _OptionalmultiflowCapability = new IeMultiflowPerBandCapability();
                _OptionalmultiflowCapability.Decode(frame, cursor, context);
                this.OptionalmultiflowCapability = _OptionalmultiflowCapability;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeDummyIE _Optionalmimo4x4CapabilityBand = new IeDummyIE();
                _Optionalmimo4x4CapabilityBand.Decode(frame, cursor, context);
                this.Optionalmimo4x4CapabilityBand = _Optionalmimo4x4CapabilityBand;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeDummyIE _OptionalsupportOfULMIMO = new IeDummyIE();
                _OptionalsupportOfULMIMO.Decode(frame, cursor, context);
                this.OptionalsupportOfULMIMO = _OptionalsupportOfULMIMO;
            }
            IeMeasurementCapabilityExt5 _measurementCapability5 = new IeMeasurementCapabilityExt5();
            _measurementCapability5.Decode(frame, cursor, context);
            this.measurementCapability5 = _measurementCapability5;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeDummyIE _OptionalfreqSpecificCompressedModeForNonContiguous = new IeDummyIE();
                _OptionalfreqSpecificCompressedModeForNonContiguous.Decode(frame, cursor, context);
                this.OptionalfreqSpecificCompressedModeForNonContiguous = _OptionalfreqSpecificCompressedModeForNonContiguous;
            }
        }
    }
}

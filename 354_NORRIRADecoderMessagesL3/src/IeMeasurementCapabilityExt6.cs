namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    ///IeMeasurementCapabilityExt6 contains PDU/IE class representation for the asn.1 Information Element MeasurementCapabilityExt6.
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementCapabilityExt6
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
        /// OptionalcompressedModeMeasCapabEUTRAList.
        /// </summary>
        public IeCompressedModeMeasCapabEUTRAList3 OptionalcompressedModeMeasCapabEUTRAList { get; internal set; }

        /// <summary>
        /// This method is used to decode IeMeasurementCapabilityExt6 from the input bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _bitmapOfOptionalFlags_ = new IeAsn1OptionalBitmap();
            _bitmapOfOptionalFlags_.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = _bitmapOfOptionalFlags_;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCompressedModeMeasCapabEUTRAList3 _optionalcompressedModeMeasCapabEUTRAList_ = new IeCompressedModeMeasCapabEUTRAList3();
                _optionalcompressedModeMeasCapabEUTRAList_.Decode(frame, cursor, context);
                this.OptionalcompressedModeMeasCapabEUTRAList = _optionalcompressedModeMeasCapabEUTRAList_;
            }
        }
    }
    }

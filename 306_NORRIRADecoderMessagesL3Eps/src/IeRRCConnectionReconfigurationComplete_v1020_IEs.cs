namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    [Serializable]
    public class IeRRCConnectionReconfigurationComplete_v1020_IEs
    {
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.bitmapOfOptionalFlags;
            }
            internal set
            {
                this.bitmapOfOptionalFlags = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmap;
            bitmap = new IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = bitmap;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE rlfInfo;
                rlfInfo = new IeDummyIE();
                rlfInfo.Decode(frame, cursor, context);
                this.Optionalrlf_InfoAvailable_r10 = rlfInfo;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDummyIE logMeas;
                logMeas = new IeDummyIE();
                logMeas.Decode(frame, cursor, context);
                this.OptionallogMeasAvailable_r10 = logMeas;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeRRCConnectionReconfigurationComplete_v1130_IEs extension;
                extension = new IeRRCConnectionReconfigurationComplete_v1130_IEs();
                extension.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtension = extension;
            }
        }

        private IeDummyIE rlfInfoAvailable;
        public IeDummyIE Optionalrlf_InfoAvailable_r10
        {
            get
            {
                return this.rlfInfoAvailable;
            }
            internal set
            {
                this.rlfInfoAvailable = value;
            }
        }

        private IeDummyIE logMeasAvailable;
        public IeDummyIE OptionallogMeasAvailable_r10
        {
            get
            {
                return this.logMeasAvailable;
            }
            internal set
            {
                this.logMeasAvailable = value;
            }
        }

        private IeRRCConnectionReconfigurationComplete_v1130_IEs nonCriticalExtension;
        public IeRRCConnectionReconfigurationComplete_v1130_IEs OptionalnonCriticalExtension
        {
            get
            {
                return this.nonCriticalExtension;
            }
            internal set
            {
                this.nonCriticalExtension = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    [Serializable]
    public class IeIDC_SubframePatternList_r11
    {
        public byte _sequence_1_size
        {
            get
            {
                return this.sequenceSize;
            }
            internal set
            {
                this.sequenceSize = value;
            }
        }

        private ReadOnlyCollection<IeIDC_SubframePattern_r11> m__sequence_1;
        private byte sequenceSize;
        public ReadOnlyCollection<IeIDC_SubframePattern_r11> _sequence_1
        {
            get
            {
                if ((this.m__sequence_1 != null))
                {
                    return this.m__sequence_1;
                }

                this.m__sequence_1 = new ReadOnlyCollection<IeIDC_SubframePattern_r11>(new List<IeIDC_SubframePattern_r11>());
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            {
                List<IeIDC_SubframePattern_r11> items;
                items = new List<IeIDC_SubframePattern_r11>((8 < this._sequence_1_size)
                ? 8
                : this._sequence_1_size);
                int index;
                for (index = 0; index < this._sequence_1_size; ++index)
                {
                    IeIDC_SubframePattern_r11 item;
                    item = new IeIDC_SubframePattern_r11();
                    item.Decode(frame, cursor, context);
                    items.Add(item);
                }

                this._sequence_1 = new ReadOnlyCollection<IeIDC_SubframePattern_r11>(items);
            }

            return;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    [Serializable]
    public class IeFreqPriorityListEUTRA
    {
        public byte _sequence_1_size
        {
            get
            {
                return this.sequenceSize;
            }
            internal set
            {
                this.sequenceSize = value;
            }
        }

        private ReadOnlyCollection<IeFreqPriorityEUTRA> m__sequence_1;
        private byte sequenceSize;
        public ReadOnlyCollection<IeFreqPriorityEUTRA> _sequence_1
        {
            get
            {
                if ((this.m__sequence_1 != null))
                {
                    return this.m__sequence_1;
                }

                this.m__sequence_1 = new ReadOnlyCollection<IeFreqPriorityEUTRA>(new List<IeFreqPriorityEUTRA>());
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            {
                List<IeFreqPriorityEUTRA> items;
                items = new List<IeFreqPriorityEUTRA>((8 < this._sequence_1_size)
                ? 8
                : this._sequence_1_size);
                int index;
                for (index = 0; index < this._sequence_1_size; ++index)
                {
                    IeFreqPriorityEUTRA item;
                    item = new IeFreqPriorityEUTRA();
                    item.Decode(frame, cursor, context);
                    items.Add(item);
                }

                this._sequence_1 = new ReadOnlyCollection<IeFreqPriorityEUTRA>(items);
            }

            return;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    [Serializable]
    public class IeMeasResultServFreqList_r10
    {
        public byte _sequence_1_size
        {
            get
            {
                return this.sequenceSize;
            }
            internal set
            {
                this.sequenceSize = value;
            }
        }

        private ReadOnlyCollection<IeMeasResultServFreq_r10> m__sequence_1;
        private byte sequenceSize;
        public ReadOnlyCollection<IeMeasResultServFreq_r10> _sequence_1
        {
            get
            {
                if ((this.m__sequence_1 != null))
                {
                    return this.m__sequence_1;
                }

                this.m__sequence_1 = new ReadOnlyCollection<IeMeasResultServFreq_r10>(new List<IeMeasResultServFreq_r10>());
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            {
                List<IeMeasResultServFreq_r10> items;
                items = new List<IeMeasResultServFreq_r10>((5 < this._sequence_1_size)
                ? 5
                : this._sequence_1_size);
                int index;
                for (index = 0; index < 5 && index < this._sequence_1_size; ++index)
                {
                    IeMeasResultServFreq_r10 item;
                    item = new IeMeasResultServFreq_r10();
                    item.Decode(frame, cursor, context);
                    items.Add(item);
                }

                this._sequence_1 = new ReadOnlyCollection<IeMeasResultServFreq_r10>(items);
            }

            return;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    [Serializable]
    public class IeUECapabilityEnquiry_v1180_IEs
    {
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.bitmapOfOptionalFlags;
            }
            internal set
            {
                this.bitmapOfOptionalFlags = value;
            }
        }

        private TagrequestedFrequencyBands_r11 requestedFrequencyBands;
        public TagrequestedFrequencyBands_r11 OptionalrequestedFrequencyBands_r11
        {
            get
            {
                return this.requestedFrequencyBands;
            }
            internal set
            {
                this.requestedFrequencyBands = value;
            }
        }

        private TagnonCriticalExtension nonCriticalExtension;
        public TagnonCriticalExtension OptionalnonCriticalExtension
        {
            get
            {
                return this.nonCriticalExtension;
            }
            internal set
            {
                this.nonCriticalExtension = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmap;
            bitmap = new IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmap;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TagrequestedFrequencyBands_r11 bands;
                bands = new TagrequestedFrequencyBands_r11();
                bands.Decode(frame, cursor, context);
                this.OptionalrequestedFrequencyBands_r11 = bands;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                TagnonCriticalExtension extension;
                extension = new TagnonCriticalExtension();
                extension.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtension = extension;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
        [Serializable]
        public class TagrequestedFrequencyBands_r11
        {
            public byte _sequence_1_size
            {
                get
                {
                    return this.sequenceSize;
                }
                internal set
                {
                    this.sequenceSize = value;
                }
            }

            private ReadOnlyCollection<IeFreqBandIndicator_r11> m__sequence_1;
            private byte sequenceSize;
            public ReadOnlyCollection<IeFreqBandIndicator_r11> _sequence_1
            {
                get
                {
                    if ((this.m__sequence_1 != null))
                    {
                        return this.m__sequence_1;
                    }

                    this.m__sequence_1 = new ReadOnlyCollection<IeFreqBandIndicator_r11>(new List<IeFreqBandIndicator_r11>());
                    return this.m__sequence_1;
                }
                internal set
                {
                    this.m__sequence_1 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
                {
                    List<IeFreqBandIndicator_r11> items;
                    items = new List<IeFreqBandIndicator_r11>((16 < this._sequence_1_size)
                    ? 16
                    : this._sequence_1_size);
                    int index;
                    for (index = 0; index < this._sequence_1_size; ++index)
                    {
                        IeFreqBandIndicator_r11 item;
                        item = new IeFreqBandIndicator_r11();
                        item.Decode(frame, cursor, context);
                        items.Add(item);
                    }

                    this._sequence_1 = new ReadOnlyCollection<IeFreqBandIndicator_r11>(items);
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
        [Serializable]
        public class TagnonCriticalExtension
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                return;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    [Serializable]
    public class IeMBSFN_AreaInfoList_r9
    {
        public byte _sequence_1_size
        {
            get
            {
                return this.sequenceSize;
            }
            internal set
            {
                this.sequenceSize = value;
            }
        }

        private ReadOnlyCollection<IeMBSFN_AreaInfo_r9> m__sequence_1;
        private byte sequenceSize;
        public ReadOnlyCollection<IeMBSFN_AreaInfo_r9> _sequence_1
        {
            get
            {
                if ((this.m__sequence_1 != null))
                {
                    return this.m__sequence_1;
                }

                this.m__sequence_1 = new ReadOnlyCollection<IeMBSFN_AreaInfo_r9>(new List<IeMBSFN_AreaInfo_r9>());
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            {
                List<IeMBSFN_AreaInfo_r9> items;
                items = new List<IeMBSFN_AreaInfo_r9>((8 < this._sequence_1_size)
                ? 8
                : this._sequence_1_size);
                int index;
                for (index = 0; index < this._sequence_1_size; ++index)
                {
                    IeMBSFN_AreaInfo_r9 item;
                    item = new IeMBSFN_AreaInfo_r9();
                    item.Decode(frame, cursor, context);
                    items.Add(item);
                }

                this._sequence_1 = new ReadOnlyCollection<IeMBSFN_AreaInfo_r9>(items);
            }

            return;
        }
    }
}

using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFrameQualitySettings
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTFQM
        {
            private IeFrameQualityMode fQM;
            public IeFrameQualityMode FQM
            {
                get
                {
                    return fQM;
                }
                internal set
                {
                    fQM = value;
                }
            }
            public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
            {
                IeFrameQualityMode FQMtemp = new IeFrameQualityMode();
                FQMtemp.Decode(frame, cursor, context);
                FQM = FQMtemp;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTFQMS
        {
            private IeFrameQualityFullModeSettings fQMS;
            public IeFrameQualityFullModeSettings FQMS
            {
                get
                {
                    return fQMS;
                }
                internal set
                {
                    fQMS = value;
                }
            }
            public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
            {
                IeFrameQualityFullModeSettings FQMStemp = new IeFrameQualityFullModeSettings();
                FQMStemp.Decode(frame, cursor, context);
                FQMS = FQMStemp;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTFQNMS
        {
            private IeFrameQualityNeighbourModeSettings fQNMS;
            public IeFrameQualityNeighbourModeSettings FQNMS
            {
                get
                {
                    return fQNMS;
                }
                internal set
                {
                    fQNMS = value;
                }
            }
            public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
            {
                IeFrameQualityNeighbourModeSettings FQNMStemp = new IeFrameQualityNeighbourModeSettings();
                FQNMStemp.Decode(frame, cursor, context);
                FQNMS = FQNMStemp;
            }
        }
        byte iEI;
        TagTFQM optionalTFQM;
        TagTFQMS optionalTFQMS;
        TagTFQNMS optionalTFQNMS;
        public byte IEI
        {
            get
            {
                return iEI;
            }
            internal set
            {
                iEI = value;
            }
        }
        public TagTFQM OptionalTFQM
        {
            get
            {
                return optionalTFQM;
            }
            internal set
            {
                optionalTFQM = value;
            }
        }
        public TagTFQMS OptionalTFQMS
        {
            get
            {
                return optionalTFQMS;
            }
            internal set
            {
                optionalTFQMS = value;
            }
        }
        public TagTFQNMS OptionalTFQNMS
        {
            get
            {
                return optionalTFQNMS;
            }
            internal set
            {
                optionalTFQNMS = value;
            }
        }
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            IEI = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            switch (IEI)
            {
                case 1:
                    TagTFQM OptionalTFQMtemp = new TagTFQM();
                    OptionalTFQMtemp.Decode(frame, cursor, context);
                    OptionalTFQM = OptionalTFQMtemp;
                    break;
                case 2:
                    TagTFQMS OptionalTFQMStemp = new TagTFQMS();
                    OptionalTFQMStemp.Decode(frame, cursor, context);
                    OptionalTFQMS = OptionalTFQMStemp;
                    break;
                case 3:
                    TagTFQNMS OptionalTFQNMStemp = new TagTFQNMS();
                    OptionalTFQNMStemp.Decode(frame, cursor, context);
                    OptionalTFQNMS = OptionalTFQNMStemp;
                    break;
            }
        }
    }
}

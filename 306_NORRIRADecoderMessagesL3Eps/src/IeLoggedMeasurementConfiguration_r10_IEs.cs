namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedMeasurementConfiguration_r10_IEs
    {
        private ReadOnlyCollection<byte> traceRecordingSessionRef_r10Field;
        private ReadOnlyCollection<byte> tce_Id_r10Field;
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
        private IeTraceReference_r10 traceReference_r10Field;
        private IeAbsoluteTimeInfo_r10 absoluteTimeInfo_r10Field;
        private IeAreaConfiguration_r10 areaConfiguration_r10;
        private LoggingDuration_r10 loggingDuration_r10Field;
        private LoggingInterval_r10 loggingInterval_r10Field;
        private IeLoggedMeasurementConfiguration_v1080_IEs nonCriticalExtensionField;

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

        public IeTraceReference_r10 traceReference_r10
        {
            get
            {
                return this.traceReference_r10Field;
            }

            internal set
            {
                this.traceReference_r10Field = value;
            }
        }

        public ReadOnlyCollection<byte> _OctetStringArray_traceRecordingSessionRef_r10
        {
            get
            {
                if (this.traceRecordingSessionRef_r10Field == null)
                    this.traceRecordingSessionRef_r10Field = new ReadOnlyCollection<byte>(new List<byte>());
                return this.traceRecordingSessionRef_r10Field;
            }

            internal set
            {
                this.traceRecordingSessionRef_r10Field = value;
            }
        }

        public ReadOnlyCollection<byte> _OctetStringArray_tce_Id_r10
        {
            get
            {
                if (this.tce_Id_r10Field == null)
                    this.tce_Id_r10Field = new ReadOnlyCollection<byte>(new List<byte>());
                return this.tce_Id_r10Field;
            }

            internal set
            {
                this.tce_Id_r10Field = value;
            }
        }

        public IeAbsoluteTimeInfo_r10 absoluteTimeInfo_r10
        {
            get
            {
                return this.absoluteTimeInfo_r10Field;
            }

            internal set
            {
                this.absoluteTimeInfo_r10Field = value;
            }
        }

        public IeAreaConfiguration_r10 OptionalareaConfiguration_r10
        {
            get
            {
                return this.areaConfiguration_r10;
            }

            internal set
            {
                this.areaConfiguration_r10 = value;
            }
        }

        public LoggingDuration_r10 loggingDuration_r10
        {
            get
            {
                return this.loggingDuration_r10Field;
            }

            internal set
            {
                this.loggingDuration_r10Field = value;
            }
        }

        public LoggingInterval_r10 loggingInterval_r10
        {
            get
            {
                return this.loggingInterval_r10Field;
            }

            internal set
            {
                this.loggingInterval_r10Field = value;
            }
        }

        public IeLoggedMeasurementConfiguration_v1080_IEs OptionalnonCriticalExtension
        {
            get
            {
                return this.nonCriticalExtensionField;
            }

            internal set
            {
                this.nonCriticalExtensionField = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            IeTraceReference_r10 traceReference_r10 = new IeTraceReference_r10();
            traceReference_r10.Decode(frame, cursor, context);
            this.traceReference_r10 = traceReference_r10;
            List<byte> traceRecordingSessionRef_r10 = new List<byte>(2);
            {
                for (int _index = 0; _index < 2; ++_index)
                    traceRecordingSessionRef_r10.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }

            this._OctetStringArray_traceRecordingSessionRef_r10 = new ReadOnlyCollection<byte>(traceRecordingSessionRef_r10);
            List<byte> tce_Id_r10 = new List<byte>(1);
            {
                for (int _index = 0; _index < 1; ++_index)
                    tce_Id_r10.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }

            this._OctetStringArray_tce_Id_r10 = new ReadOnlyCollection<byte>(tce_Id_r10);
            IeAbsoluteTimeInfo_r10 absoluteTimeInfo_r10 = new IeAbsoluteTimeInfo_r10();
            absoluteTimeInfo_r10.Decode(frame, cursor, context);
            this.absoluteTimeInfo_r10 = absoluteTimeInfo_r10;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeAreaConfiguration_r10 areaConfiguration_r10 = new IeAreaConfiguration_r10();
                areaConfiguration_r10.Decode(frame, cursor, context);
                this.OptionalareaConfiguration_r10 = areaConfiguration_r10;
            }

            this.loggingDuration_r10 = (LoggingDuration_r10)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.loggingInterval_r10 = (LoggingInterval_r10)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeLoggedMeasurementConfiguration_v1080_IEs nonCriticalExtension = new IeLoggedMeasurementConfiguration_v1080_IEs();
                nonCriticalExtension.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtension = nonCriticalExtension;
            }
        }
    }
}

/*
 * Decodes one GSM measurement entry whose first byte, LogInfoId, says which of four payload types
 * follows. Decode reads that byte, decodes the matching payload from the same cursor and stores it
 * in the one Optional property for that type; ids outside 0-3 add a range warning and are passed
 * to IeQualCommDummyIe, whose result goes into OptionalError.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeWcdmaCompModeGsmMeasurmentEntity
    {
        /// <summary>
        /// Selector read first by Decode; it fixes which single Optional property is filled.
        /// </summary>
        private byte logInfoId;
        private IeGsmRssiMeasurement optionalRssi;
        private IeGsmFcchDetection optionalFcch;
        private IeGsmSchDecode optionalSch;
        private IeGsmPeriodicRssiMeasRpt optionalPerodicRssi;
        private IeQualCommDummyIe optionalError;
        public byte LogInfoId
        {
            get
            {
                return this.logInfoId;
            }
            internal set
            {
                this.logInfoId = value;
            }
        }
        public IeGsmRssiMeasurement OptionalRssi
        {
            get
            {
                return this.optionalRssi;
            }
            internal set
            {
                this.optionalRssi = value;
            }
        }
        public IeGsmFcchDetection OptionalFcch
        {
            get
            {
                return this.optionalFcch;
            }
            internal set
            {
                this.optionalFcch = value;
            }
        }
        public IeGsmSchDecode OptionalSch
        {
            get
            {
                return this.optionalSch;
            }
            internal set
            {
                this.optionalSch = value;
            }
        }
        public IeGsmPeriodicRssiMeasRpt OptionalPerodicRssi
        {
            get
            {
                return this.optionalPerodicRssi;
            }
            internal set
            {
                this.optionalPerodicRssi = value;
            }
        }
        public IeQualCommDummyIe OptionalError
        {
            get
            {
                return this.optionalError;
            }
            internal set
            {
                this.optionalError = value;
            }
        }

        /// <summary>
        /// Decode sets only the property chosen by LogInfoId; the other four keep their previous
        /// values, which are null on a fresh instance, so there the filled property is the only
        /// non-null one.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeGsmRssiMeasurement ieGsmRssiMeasurement;
            IeGsmFcchDetection ieGsmFcchDetection;
            IeGsmSchDecode ieGsmSchDecode;
            IeGsmPeriodicRssiMeasRpt ieGsmPeriodicRssiMeasRpt;
            IeQualCommDummyIe ieQualCommDummyIe;
            this.LogInfoId = frame.Data.ToByteBigEndian(cursor);
            // Each case returns right after storing its payload, so at most one payload is decoded
            // per entry and the cursor ends after it; e.g. LogInfoId = 2 reads an IeGsmSchDecode
            // and leaves OptionalRssi null.
            switch (this.LogInfoId)
            {
                case 0:
                    ieGsmRssiMeasurement = new IeGsmRssiMeasurement();
                    ieGsmRssiMeasurement.Decode(frame, cursor, context);
                    this.OptionalRssi = ieGsmRssiMeasurement;
                    return;
                case 1:
                    ieGsmFcchDetection = new IeGsmFcchDetection();
                    ieGsmFcchDetection.Decode(frame, cursor, context);
                    this.OptionalFcch = ieGsmFcchDetection;
                    return;
                case 2:
                    ieGsmSchDecode = new IeGsmSchDecode();
                    ieGsmSchDecode.Decode(frame, cursor, context);
                    this.OptionalSch = ieGsmSchDecode;
                    return;
                case 3:
                    ieGsmPeriodicRssiMeasRpt = new IeGsmPeriodicRssiMeasRpt();
                    ieGsmPeriodicRssiMeasRpt.Decode(frame, cursor, context);
                    this.OptionalPerodicRssi = ieGsmPeriodicRssiMeasRpt;
                    return;
                default:
                    // Reaching default means the byte was 4 or more, so this test always holds
                    // here; the warning covers the 8 bits of the id byte just read, and decoding
                    // continues.
                    if (this.LogInfoId > 3)
                    {
                        context.AddRangeFaultWarning("Invalid Value: ", this.LogInfoId, " for LogInfoId, valid value for this field is in the range of 0-3", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                    // Unknown ids are still passed to IeQualCommDummyIe.Decode on the same cursor,
                    // and its result is kept in OptionalError rather than in any typed property.
                    ieQualCommDummyIe = new IeQualCommDummyIe();
                    ieQualCommDummyIe.Decode(frame, cursor, context);
                    this.OptionalError = ieQualCommDummyIe;
                    return;
            }
        }
    }
}

/*
 * Fills an object from a frame by moving one shared cursor through its fields in stream order. It
 * reads a two-flag presence bitmap, then a 48-entry bit string, then three mandatory nested
 * elements, then up to two optional elements gated by that bitmap. Each nested element decodes
 * itself with the same frame, cursor and context, so it consumes its own bits and leaves the
 * cursor where the next field starts. The steps must therefore run in exactly this sequence,
 * because changing the order shifts every later read. Optional properties stay null when their
 * flag is clear.
 */
using System;
using System.Text;
using System.Collections.Generic;

using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedMeasReport
    {
        //-------------------------------------------------------------------------------------------
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        //-------------------------------------------------------------------------------------------
        private ReadOnlyCollection<byte> m__BitStringArray_absoluteTimeInfo;

        /// <summary>
        /// The getter creates an empty collection on first access when nothing has been assigned,
        /// so callers get an empty list rather than null before Decode runs or on an object that
        /// was never decoded.
        /// </summary>
        public ReadOnlyCollection<byte> _BitStringArray_absoluteTimeInfo
        {
            get
            {
                if (this.m__BitStringArray_absoluteTimeInfo == null)
                {
                    this.m__BitStringArray_absoluteTimeInfo = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return this.m__BitStringArray_absoluteTimeInfo;
            }
            internal set
            {
                this.m__BitStringArray_absoluteTimeInfo = value;
            }
        }

        //-------------------------------------------------------------------------------------------
        public IeTraceReference traceReference { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeTraceRecordingSession traceRecordingSession { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeTCE_Id tce_Id { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeLoggedMeasInfoList OptionalloggedMeasInfoList { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeDummyIE OptionalloggedMeasAvailable { get; internal set; }

        //-------------------------------------------------------------------------------------------

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // The 2 passed here is the number of optional members below. They are tested as flags
            // 0 and 1. The bitmap comes first in the stream, ahead of every mandatory field.
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags;

            // Each of the 48 passes reads a single bit and stores it as its own byte with the
            // value 0 or 1, so the result holds 48 entries and not 6 packed bytes. For example,
            // stream bits 1,0,1 become the entries 1,0,1.
            List<byte> b = new List<byte>(48);
            for (int i = 0; i < 48; ++i)
            {
                b.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_absoluteTimeInfo = new ReadOnlyCollection<byte>(b);

            IeTraceReference _traceReference = new IeTraceReference();
            _traceReference.Decode(frame, cursor, context);
            traceReference = _traceReference;

            IeTraceRecordingSession _traceRecordingSession = new IeTraceRecordingSession();
            _traceRecordingSession.Decode(frame, cursor, context);
            traceRecordingSession = _traceRecordingSession;

            IeTCE_Id _tce_Id = new IeTCE_Id();
            _tce_Id.Decode(frame, cursor, context);
            tce_Id = _tce_Id;

            // The optional elements follow the mandatory ones. When a flag is clear nothing is
            // read and the property keeps its null default, so callers must check for null before
            // using it.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeLoggedMeasInfoList _OptionalloggedMeasInfoList = new IeLoggedMeasInfoList();
                _OptionalloggedMeasInfoList.Decode(frame, cursor, context);
                OptionalloggedMeasInfoList = _OptionalloggedMeasInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDummyIE _OptionalloggedMeasAvailable = new IeDummyIE();
                _OptionalloggedMeasAvailable.Decode(frame, cursor, context);
                OptionalloggedMeasAvailable = _OptionalloggedMeasAvailable;
            }
        }
    }
}

/*
 * Decodes a counted run of packed frame-information records from a DataFrame.
 * IeEUL_FrameInfo.Decode is told how many records follow, creates a FrameInfoElement for each and
 * calls its Decode with the same cursor, so the records are read back to back and the cursor ends
 * just past the last one. The finished list is published as a read-only FrameInfo collection,
 * replacing whatever an earlier call stored.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeEUL_FrameInfo
    {
        /// <summary>
        /// Null until Decode runs or the internal setter assigns it; the FrameInfo getter fills it
        /// with an empty collection on first read, so FrameInfo never returns null.
        /// </summary>
        private ReadOnlyCollection<IeEUL_FrameInfo.FrameInfoElement> m_frameInfo;
        public ReadOnlyCollection<IeEUL_FrameInfo.FrameInfoElement> FrameInfo
        {
            get
            {
                if (this.m_frameInfo == null)
                {
                    this.m_frameInfo = new ReadOnlyCollection<IeEUL_FrameInfo.FrameInfoElement>(new List<IeEUL_FrameInfo.FrameInfoElement>());
                }
                return this.m_frameInfo;
            }
            internal set
            {
                this.m_frameInfo = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte elem)
        {
            // elem is a byte, so it never exceeds 255 and capacity always equals elem; e.g. elem =
            // 3 gives capacity 3.
            int capacity = (elem > 256) ? 256 : elem;
            List<IeEUL_FrameInfo.FrameInfoElement> list = new List<IeEUL_FrameInfo.FrameInfoElement>(capacity);
            int num = 0;
            // The loop runs exactly elem times because the 256 bound can't be reached first; elem
            // = 0 leaves the list empty and FrameInfo becomes an empty collection.
            while (num < 256)
            {
                if (num >= (int)elem)
                {
                    break;
                }
                IeEUL_FrameInfo.FrameInfoElement frameInfoElement = new IeEUL_FrameInfo.FrameInfoElement();
                // Each element advances the shared cursor, so the next element starts where this
                // one ended and the list order matches the order in the frame.
                frameInfoElement.Decode(frame, cursor, context);
                list.Add(frameInfoElement);
                num++;
            }
            this.FrameInfo = new ReadOnlyCollection<IeEUL_FrameInfo.FrameInfoElement>(list);
        }
        [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class FrameInfoElement
        {
            private byte cmFrame;
            private byte npC;
            private byte npN;
            private byte nslotsC;
            private byte nTx1;
            private byte nMax;
            public byte CM_FRAME
            {
                get
                {
                    return this.cmFrame;
                }
                internal set
                {
                    this.cmFrame = value;
                }
            }
            public byte NP_C
            {
                get
                {
                    return this.npC;
                }
                internal set
                {
                    this.npC = value;
                }
            }
            public byte NP_N
            {
                get
                {
                    return this.npN;
                }
                internal set
                {
                    this.npN = value;
                }
            }
            public byte NSLOTS_C
            {
                get
                {
                    return this.nslotsC;
                }
                internal set
                {
                    this.nslotsC = value;
                }
            }
            public byte N_TX1
            {
                get
                {
                    return this.nTx1;
                }
                internal set
                {
                    this.nTx1 = value;
                }
            }
            public byte N_MAX
            {
                get
                {
                    return this.nMax;
                }
                internal set
                {
                    this.nMax = value;
                }
            }
            /// <summary>
            /// Reads six fields in fixed order with two skips between them; the widths and moves
            /// add up to 1+3+1+3+4+4+4+4 = 24 cursor positions per element, which decides where the
            /// next element starts.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.CM_FRAME = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                this.NP_C = (byte)frame.Data.ToUInt32BigEndian(cursor, 3);
                // Skips one position between NP_C and NP_N; removing or reordering a Move shifts
                // every later field and every later element.
                cursor.Move(1);
                this.NP_N = (byte)frame.Data.ToUInt32BigEndian(cursor, 3);
                // Four-position gap before the three 4-wide counters NSLOTS_C, N_TX1 and N_MAX.
                cursor.Move(4);
                this.NSLOTS_C = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
                this.N_TX1 = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
                this.N_MAX = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
            }
        }
    }
}

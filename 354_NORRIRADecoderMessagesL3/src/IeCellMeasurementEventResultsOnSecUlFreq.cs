/*
 * Decodes a two-way choice from the bit stream. A 1-bit selector picks either an FDD branch that
 * holds a list of IePrimaryCPICH_Info entries or a spare branch that holds nothing, and only the
 * matching property is filled. Every read goes through the same frame, cursor and context, so
 * nested Decode calls consume fields in the order they are called. The FDD branch reads a 5-bit
 * count, then decodes that many entries into a read-only list.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellMeasurementEventResultsOnSecUlFreq 
    {
        /// <summary>
        /// Selector set by Decode. 0 fills Optionalfdd and 1 fills Optionalspare, and the branch
        /// not chosen stays null.
        /// </summary>
        public byte _choice_2 { get; internal set; }

        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd 
        {
            private global::System.Collections.ObjectModel.ReadOnlyCollection<IePrimaryCPICH_Info> m__sequence_1;

            /// <summary>
            /// Number of entries taken from the stream. It is always 1 to 32 because the 5-bit raw
            /// value is stored plus one.
            /// </summary>
            public byte _sequence_1_size { get; internal set; }

            /// <summary>
            /// Never returns null. Before Decode assigns a list, the getter creates an empty
            /// read-only list once and caches it.
            /// </summary>
            public global::System.Collections.ObjectModel.ReadOnlyCollection<IePrimaryCPICH_Info> _sequence_1
            {
                get
                {
                    if ((this.m__sequence_1 == null))
                    {
                        this.m__sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<IePrimaryCPICH_Info>(new global::System.Collections.Generic.List<IePrimaryCPICH_Info>());
                    }

                    return this.m__sequence_1;
                }

                internal set
                {
                    this.m__sequence_1 = value;
                }
            }

            public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Adds one to the 5-bit raw count, so raw 3 gives size 4 and raw 31 gives 32. Both
                // still fit in a byte.
                this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
                int tempCount1;
                // Caps the initial list capacity at 32 entries, the same bound the loop below
                // uses.
                if (((long)this._sequence_1_size > (long)32L))
                {
                    tempCount1 = 32;
                }
                else
                {
                    tempCount1 = this._sequence_1_size;
                }

                global::System.Collections.Generic.List<IePrimaryCPICH_Info> sequence_temp1 = new global::System.Collections.Generic.List<IePrimaryCPICH_Info>(tempCount1);
                // Each entry decodes from wherever the previous one left the cursor, so entries
                // must be read strictly one after another. The loop stops at 32 or at the size,
                // whichever comes first; a size of 4 reads exactly four entries.
                for (int sequence_index_1 = 0; (sequence_index_1 < (32) 
                            && (sequence_index_1 < this._sequence_1_size)); sequence_index_1++)
                {
                    IePrimaryCPICH_Info sequence_temp2 = new IePrimaryCPICH_Info ();
                    sequence_temp2.Decode (frame, cursor, context);
                    sequence_temp1.Add (sequence_temp2);
                }

                this._sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<IePrimaryCPICH_Info>(sequence_temp1);
            }
        }

        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagspare 
        {
            /// <summary>
            /// The spare branch carries no fields, so nothing is read and the cursor stays just
            /// past the selector bit.
            /// </summary>
            public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        public Tagfdd Optionalfdd { get; internal set; }

        public Tagspare Optionalspare { get; internal set; }

        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // A single bit can only give 0 or 1, so both values have a case and one branch is
            // always decoded.
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case (byte)0:
                this.Optionalfdd = new Tagfdd ();
                this.Optionalfdd.Decode (frame, cursor, context);
                break;
                case (byte)1:
                this.Optionalspare = new Tagspare ();
                this.Optionalspare.Decode (frame, cursor, context);
                break;
            }
        }
    }
}

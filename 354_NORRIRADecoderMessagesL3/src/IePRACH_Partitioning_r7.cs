/*
 * Decodes a two-way choice in which a width-1 selector picks either an FDD or a TDD partitioning.
 * The matching nested class then decodes its own counted list of settings. Each nested class reads
 * a width-3 count, adds one, and decodes up to eight entries at the shared cursor. Only the chosen
 * branch's property is set, and the other stays null.
 */
using System;
using System.Collections.Concurrent;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable,System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IePRACH_Partitioning_r7
    {
        /// <summary>
        /// Holds the raw selector: 0 selects Optionalfdd and 1 selects Optionaltdd.
        /// </summary>
        public byte _choice_2 { get; internal set;}
        public  Tagfdd Optionalfdd { get; internal set;}
        public  Tagtdd Optionaltdd { get; internal set;}
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this._choice_2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // A selector other than 0 or 1 matches no case, so both properties stay null and
            // nothing more is read.
            switch(_choice_2) {
            case (byte)0: {
                    var optionalfdd = new Tagfdd();
                    optionalfdd.Decode(frame, cursor, context);
                    this.Optionalfdd = optionalfdd;}
                break;
            case (byte)1: {
                    var optionaltdd = new Tagtdd();
                    optionaltdd.Decode(frame, cursor, context);
                    this.Optionaltdd = optionaltdd;}
                break;
            }
        }
        /// <summary>
        /// The FDD branch: a counted list of IeASCSetting_FDD entries.
        /// </summary>
        [System.Serializable,System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Tagfdd
        {
            private System.Collections.ObjectModel.ReadOnlyCollection<IeASCSetting_FDD> m__sequence_1;
            /// <summary>
            /// The width-3 count plus one.
            /// </summary>
            public byte _sequence_1_size { get; internal set;}
            /// <summary>
            /// Supplies a cached empty collection until Decode fills it.
            /// </summary>
            public System.Collections.ObjectModel.ReadOnlyCollection<IeASCSetting_FDD> _sequence_1 {
                get {
                    if (m__sequence_1==null){
                        m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeASCSetting_FDD>(new  IeASCSetting_FDD[0]);
                    }
                    return m__sequence_1;
                }
                internal set {m__sequence_1= value;}
            }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                this._sequence_1_size = (byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)+1);
                // For example, a raw count of 3 gives a size of 4 and four IeASCSetting_FDD
                // decodes. The cap of 8 bounds both the array and the loop.
                int sequence_1_num_of_filled_item = (_sequence_1_size>8) ? 8 : _sequence_1_size;
                var sequence_1 = new IeASCSetting_FDD[sequence_1_num_of_filled_item];
                for(var i = 0; i < 8 && i < _sequence_1_size ; i++) {
                    var sequence_1_item = new IeASCSetting_FDD();
                    sequence_1_item.Decode(frame, cursor, context);
                    sequence_1[i] = sequence_1_item;
                }
                this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeASCSetting_FDD>(sequence_1);
            }
        }
        /// <summary>
        /// The TDD branch, with the same count-then-items layout as Tagfdd but with
        /// IeASCSetting_TDD_r7 entries.
        /// </summary>
        [System.Serializable,System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Tagtdd
        {
            private System.Collections.ObjectModel.ReadOnlyCollection<IeASCSetting_TDD_r7> m__sequence_2;
            public byte _sequence_2_size { get; internal set;}
            public System.Collections.ObjectModel.ReadOnlyCollection<IeASCSetting_TDD_r7> _sequence_2 {
                get {
                    if (m__sequence_2==null){
                        m__sequence_2 = new System.Collections.ObjectModel.ReadOnlyCollection<IeASCSetting_TDD_r7>(new  IeASCSetting_TDD_r7[0]);
                    }
                    return m__sequence_2;
                }
                internal set {m__sequence_2= value;}
            }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                this._sequence_2_size = (byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)+1);
                // Same rule as the FDD branch: a raw count of 0 gives one entry, and at most 8
                // entries are decoded.
                int sequence_2_num_of_filled_item = (_sequence_2_size>8) ? 8 : _sequence_2_size;
                var sequence_2 = new IeASCSetting_TDD_r7[sequence_2_num_of_filled_item];
                for(var i = 0; i < 8 && i < _sequence_2_size ; i++) {
                    var sequence_2_item = new IeASCSetting_TDD_r7();
                    sequence_2_item.Decode(frame, cursor, context);
                    sequence_2[i] = sequence_2_item;
                }
                this._sequence_2 = new System.Collections.ObjectModel.ReadOnlyCollection<IeASCSetting_TDD_r7>(sequence_2);
            }
        }
    }
}

/*
 * Decodes a two-way choice of frequency information. A one-bit selector picks whether an FDD or a
 * TDD element follows, and only that element is decoded and stored, leaving the other property
 * null.
 */
namespace NORRIRA.Decoder.Messages.L3 {
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    [global::System.Serializable] 
    public class IeFrequencyInfo {
        /// <summary>
        /// Raw selector value: 0 for the FDD branch, 1 for the TDD branch.
        /// </summary>
        public byte _choice_2 {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.IeFrequencyInfoFDD Optionalfdd {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.IeFrequencyInfoTDD Optionaltdd {
            get;
            internal set;
        }

        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context) {
            var @_choice_2 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this._choice_2 = @_choice_2;
            // The selector is read before either branch, so the cursor sits at the start of the
            // chosen element when its Decode runs.
            switch (@_choice_2) {
                case 0: {
                    var @fdd = new global::NORRIRA.Decoder.Messages.L3.IeFrequencyInfoFDD();
                    @fdd.Decode(frame, cursor, context);
                    this.Optionalfdd = @fdd;
                    break;
                }
                case 1: {
                    var @tdd = new global::NORRIRA.Decoder.Messages.L3.IeFrequencyInfoTDD();
                    @tdd.Decode(frame, cursor, context);
                    this.Optionaltdd = @tdd;
                    break;
                }
            }
        }
    }
}

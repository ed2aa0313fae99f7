/*
 * Decodes an RF capability made of three choices in a row, each led by its own 1-bit index. The
 * first choice picks an empty not-supported marker or an FDD band list element. The second and
 * third each pick an empty not-supported marker or a 3-bit TDD band value cast to
 * RadioFrequencyBandTDDList. All three read from the same cursor in order, so the bits a branch
 * consumes determine where the next index starts. Properties of branches not taken stay null.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRF_CapabilityComp
    {
        #region Members

        /// <summary>
        /// Records which branch of the first choice was taken: 0 for not supported, 1 for
        /// supported.
        /// </summary>
        public byte _choice_2 { get; internal set; }

        public TagnotSupported OptionalnotSupported { get; internal set; }
        public IeRF_CapabBandListFDDComp Optionalsupported { get; internal set; }
        public byte _choice_4 { get; internal set; }

        public TagnotSupported_1 OptionalnotSupported_1 { get; internal set; }
        /// <summary>
        /// Nullable, so it stays null when the second choice selected not supported.
        /// </summary>
        public RadioFrequencyBandTDDList? Optionalsupported_1supported { get; internal set; }
        public byte _choice_6 { get; internal set; }

        public TagnotSupported_2 OptionalnotSupported_2 { get; internal set; }
        public RadioFrequencyBandTDDList? Optionalsupported_2supported { get; internal set; }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Read the index for the choice
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // Index 0 builds the empty marker, which reads no bits. Index 1 decodes the FDD band
            // list.
            switch (_choice_2)
            {
                case 0:
                    // The marker object exists only to show which branch was chosen. Its Decode
                    // consumes nothing.
                    TagnotSupported Datum00 = new TagnotSupported();
                    Datum00.Decode(frame, cursor, context);
                    OptionalnotSupported = Datum00;
                    break;
                case 1:
                    IeRF_CapabBandListFDDComp Datum01 = new IeRF_CapabBandListFDDComp();
                    Datum01.Decode(frame, cursor, context);
                    Optionalsupported = Datum01;
                    break;
                default:
                    break;
            }

            // Read the index for the choice
            _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_4)
            {
                case 0:
                    TagnotSupported_1 Datum02 = new TagnotSupported_1();
                    Datum02.Decode(frame, cursor, context);
                    OptionalnotSupported_1 = Datum02;
                    break;
                case 1:
                    // Three bits give values 0 to 7, which are cast straight to the enum without a
                    // range check.
                    int Datum03 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    Optionalsupported_1supported = (RadioFrequencyBandTDDList)Datum03;
                    break;
                default:
                    break;
            }

            // Read the index for the choice
            _choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_6)
            {
                case 0:
                    TagnotSupported_2 Datum04 = new TagnotSupported_2();
                    Datum04.Decode(frame, cursor, context);
                    OptionalnotSupported_2 = Datum04;
                    break;
                case 1:
                    // Same layout as the second choice, stored in a separate property.
                    int Datum05 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    Optionalsupported_2supported = (RadioFrequencyBandTDDList)Datum05;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Constructor
        #endregion

        /// <summary>
        /// Empty marker for the first choice's not-supported branch. Its non-null presence is the
        /// only information it carries.
        /// </summary>
        [System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnotSupported
        {
            #region Members
            #endregion

            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
            #endregion

            #region Constructor
            #endregion

        }

        /// <summary>
        /// Empty marker for the second choice's not-supported branch. Decode reads nothing.
        /// </summary>
        [System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnotSupported_1
        {
            #region Members
            #endregion

            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
            #endregion

            #region Constructor
            #endregion

        }

        /// <summary>
        /// Empty marker for the third choice's not-supported branch. Decode reads nothing.
        /// </summary>
        [System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnotSupported_2
        {
            #region Members
            #endregion

            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
            #endregion

            #region Constructor
            #endregion

        }

    }
}

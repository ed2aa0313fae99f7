/*
 * Decodes an extended SIB type as a 3-bit choice index selecting one of eight marker types. Each
 * marker class has an empty Decode, so after the index no further bits are consumed. The result is
 * carried entirely by _choice_2 and by which single Optional property is non-null. The remaining
 * seven properties stay null.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSIB_TypeExt
    {
        #region Members

        /// <summary>
        /// Holds the raw 3-bit index, from 0 to 7. It identifies the selected SIB type on its own,
        /// without inspecting the properties.
        /// </summary>
        public byte _choice_2 { get; internal set; }

        /// <summary>
        /// Exactly one of these eight properties is set per Decode. Each index from 0 to 7 maps to
        /// one property in declaration order.
        /// </summary>
        public TagsystemInfoType11bis OptionalsystemInfoType11bis { get; internal set; }
        public TagsystemInfoType15bis OptionalsystemInfoType15bis { get; internal set; }
        public TagsystemInfoType15_1bis OptionalsystemInfoType15_1bis { get; internal set; }
        public TagsystemInfoType15_2bis OptionalsystemInfoType15_2bis { get; internal set; }
        public TagsystemInfoType15_3bis OptionalsystemInfoType15_3bis { get; internal set; }
        public TagsystemInfoType15_6 OptionalsystemInfoType15_6 { get; internal set; }
        public TagsystemInfoType15_7 OptionalsystemInfoType15_7 { get; internal set; }
        public TagsystemInfoType15_8 OptionalsystemInfoType15_8 { get; internal set; }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Read the index for the choice
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            // Example: a raw index of 5 takes case 5 and sets only OptionalsystemInfoType15_6. All
            // eight possible 3-bit values have a case of their own.
            switch (_choice_2)
            {
                case 0:
                    TagsystemInfoType11bis Datum00 = new TagsystemInfoType11bis();
                    // Calling the marker's Decode keeps this pattern in line with other elements,
                    // even though it reads no bits here.
                    Datum00.Decode(frame, cursor, context);
                    OptionalsystemInfoType11bis = Datum00;
                    break;
                case 1:
                    TagsystemInfoType15bis Datum01 = new TagsystemInfoType15bis();
                    Datum01.Decode(frame, cursor, context);
                    OptionalsystemInfoType15bis = Datum01;
                    break;
                case 2:
                    TagsystemInfoType15_1bis Datum02 = new TagsystemInfoType15_1bis();
                    Datum02.Decode(frame, cursor, context);
                    OptionalsystemInfoType15_1bis = Datum02;
                    break;
                case 3:
                    TagsystemInfoType15_2bis Datum03 = new TagsystemInfoType15_2bis();
                    Datum03.Decode(frame, cursor, context);
                    OptionalsystemInfoType15_2bis = Datum03;
                    break;
                case 4:
                    TagsystemInfoType15_3bis Datum04 = new TagsystemInfoType15_3bis();
                    Datum04.Decode(frame, cursor, context);
                    OptionalsystemInfoType15_3bis = Datum04;
                    break;
                case 5:
                    TagsystemInfoType15_6 Datum05 = new TagsystemInfoType15_6();
                    Datum05.Decode(frame, cursor, context);
                    OptionalsystemInfoType15_6 = Datum05;
                    break;
                case 6:
                    TagsystemInfoType15_7 Datum06 = new TagsystemInfoType15_7();
                    Datum06.Decode(frame, cursor, context);
                    OptionalsystemInfoType15_7 = Datum06;
                    break;
                case 7:
                    TagsystemInfoType15_8 Datum07 = new TagsystemInfoType15_8();
                    Datum07.Decode(frame, cursor, context);
                    OptionalsystemInfoType15_8 = Datum07;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Constructor
        #endregion

        /// <summary>
        /// Marker for index 0. It has no fields, and its Decode reads nothing from the cursor.
        /// </summary>
        [System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagsystemInfoType11bis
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
        /// Marker for index 1. It has no fields, and its Decode reads nothing.
        /// </summary>
        [System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagsystemInfoType15bis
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
        /// Marker for index 2. It has no fields, and its Decode reads nothing.
        /// </summary>
        [System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagsystemInfoType15_1bis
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
        /// Marker for index 3. It has no fields, and its Decode reads nothing.
        /// </summary>
        [System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagsystemInfoType15_2bis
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
        /// Marker for index 4. It has no fields, and its Decode reads nothing.
        /// </summary>
        [System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagsystemInfoType15_3bis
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
        /// Marker for index 5. It has no fields, and its Decode reads nothing.
        /// </summary>
        [System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagsystemInfoType15_6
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
        /// Marker for index 6. It has no fields, and its Decode reads nothing.
        /// </summary>
        [System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagsystemInfoType15_7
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
        /// Marker for index 7, the highest value a 3-bit index can hold. It has no fields, and its
        /// Decode reads nothing.
        /// </summary>
        [System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagsystemInfoType15_8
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

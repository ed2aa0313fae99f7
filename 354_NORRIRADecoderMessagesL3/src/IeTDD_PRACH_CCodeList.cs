using System;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;
using System.Collections.Generic;
#region EMP NameSpaces

#endregion EMP NameSpaces

namespace NORRIRA.Decoder.Messages.L3
{
    #region EMP Comment Section
    //
    //NOTE: THIS FILE IS AUTO-GENERATED
    //

    // ***************************************** Class IeTDD_PRACH_CCodeList
    /// <summary>
    ///Selection of choices for TDD PRACH spreading codes
    /// </summary>
    #endregion
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTDD_PRACH_CCodeList
    {

        public System.Byte _choice_2 { get; internal set; }
        #region Class Tagsf8
        /// <summary>
        ///Spreading factor of 8
        /// </summary>
        #region EMP Comment Section
        //
        //NOTE: THIS FILE IS AUTO-GENERATED
        //

        // ***************************************** Class Tagsf8
        /// <summary>
        ///Spreading factor of 8
        /// </summary>
        #endregion
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagsf8
        {


            public System.Byte _sequence_1_size { get; internal set; }
            private ReadOnlyCollection<TDD_PRACH_CCode8> m__sequence_1;
            public ReadOnlyCollection<TDD_PRACH_CCode8> _sequence_1
            {
                get
                {
                    if (m__sequence_1 == null)
                    {
                        m__sequence_1 = new ReadOnlyCollection<TDD_PRACH_CCode8>(new List<TDD_PRACH_CCode8>());
                    }
                    return m__sequence_1;
                }
                internal set { m__sequence_1 = value; }
            }
            #region EMP IE Encode/Decode

            #region Decoding
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {

                _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
                System.Int32 _sequence_1_elementCount;
                if (_sequence_1_size > 8)
                {
                    _sequence_1_elementCount = 8;
                }
                else
                {
                    _sequence_1_elementCount = _sequence_1_size;
                }
                List<TDD_PRACH_CCode8> _sequence_1List = new List<TDD_PRACH_CCode8>(_sequence_1_elementCount);
                for (int i = 0; i < 8 && i < _sequence_1_size; i++)
                {
                    int _sequence_1TempItem = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    _sequence_1List.Add((TDD_PRACH_CCode8)_sequence_1TempItem);
                }
                _sequence_1 = new ReadOnlyCollection<TDD_PRACH_CCode8>(_sequence_1List);

            }
            #endregion Decoding
            #endregion EMP IE Encode/Decode
        }
        #endregion Class Tagsf8

        public Tagsf8 Optionalsf8 { get; internal set; }
         
        #region Class Tagsf16
        /// <summary>
        ///Spreading factor of 16
        /// </summary>
        #region EMP Comment Section
        //
        //NOTE: THIS FILE IS AUTO-GENERATED
        //

        // ***************************************** Class Tagsf16
        /// <summary>
        ///Spreading factor of 16
        /// </summary>
        #endregion
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagsf16
        {


            public System.Byte _sequence_2_size { get; internal set; }
            private ReadOnlyCollection<TDD_PRACH_CCode16> m__sequence_2;
            public ReadOnlyCollection<TDD_PRACH_CCode16> _sequence_2
            {
                get
                {
                    if (m__sequence_2 == null)
                    {
                        m__sequence_2 = new ReadOnlyCollection<TDD_PRACH_CCode16>(new List<TDD_PRACH_CCode16>());
                    }
                    return m__sequence_2;
                }
                internal set { m__sequence_2 = value; }
            }
            #region EMP IE Encode/Decode

            #region Decoding
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {

                _sequence_2_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
                System.Int32 _sequence_2_elementCount;
                if (_sequence_2_size > 8)
                {
                    _sequence_2_elementCount = 8;
                }
                else
                {
                    _sequence_2_elementCount = _sequence_2_size;
                }
                List<TDD_PRACH_CCode16> _sequence_2List = new List<TDD_PRACH_CCode16>(_sequence_2_elementCount);
                for (int i = 0; i < 8 && i < _sequence_2_size; i++)
                {
                    int _sequence_2TempItem = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    _sequence_2List.Add((TDD_PRACH_CCode16)_sequence_2TempItem);
                }
                _sequence_2 = new ReadOnlyCollection<TDD_PRACH_CCode16>(_sequence_2List);

            }
            #endregion Decoding
            #endregion EMP IE Encode/Decode
        }
        #endregion Class Tagsf16

        public Tagsf16 Optionalsf16 { get; internal set; }
         
        #region EMP IE Variables
        #endregion
        #region EMP Comment Section
        // Spreading factor of 8
        #endregion
        #region EMP IE Variables
        #endregion
        #region EMP Comment Section
        // Spreading factor of 16
        #endregion
        #region EMP IE Variables
        #endregion
        #region EMP IE Encode/Decode

        #region Decoding
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {

            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {

                case 0:
                    Tagsf8 Optionalsf8Temp = new Tagsf8();
                    Optionalsf8Temp.Decode(frame, cursor, context);
                    Optionalsf8 = Optionalsf8Temp;
                    break;
                case 1:
                    Tagsf16 Optionalsf16Temp = new Tagsf16();
                    Optionalsf16Temp.Decode(frame, cursor, context);
                    Optionalsf16 = Optionalsf16Temp;
                    break;
            }

        }
        #endregion Decoding
        #endregion EMP IE Encode/Decode

        #region EMP Extensibility

        #endregion EMP Extensibility

    }
}

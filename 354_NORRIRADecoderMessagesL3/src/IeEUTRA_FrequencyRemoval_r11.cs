using System;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
#region EMP NameSpaces

#endregion EMP NameSpaces

namespace NORRIRA.Decoder.Messages.L3
{
    #region EMP Comment Section
    //
    //NOTE: THIS FILE IS AUTO-GENERATED
    //

    // ***************************************** Class IeEUTRA_FrequencyRemoval_r11
    /// <summary>
    ///Selection of choices to remove E-UTRA target frequencies
    /// </summary>
    #endregion
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEUTRA_FrequencyRemoval_r11
    {

        public System.Byte _choice_2 { get; internal set; }
        #region Class TagremoveAllFrequencies
        /// <summary>
        ///remove all existing E-UTRA target frequencies
        /// </summary>
        #region EMP Comment Section
        //
        //NOTE: THIS FILE IS AUTO-GENERATED
        //

        // ***************************************** Class TagremoveAllFrequencies
        /// <summary>
        ///remove all existing E-UTRA target frequencies
        /// </summary>
        #endregion
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagremoveAllFrequencies
        {
            #region EMP IE Encode/Decode

            #region Decoding
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
            #endregion Decoding
            #endregion EMP IE Encode/Decode
        }
        #endregion Class TagremoveAllFrequencies

        public TagremoveAllFrequencies OptionalremoveAllFrequencies { get; internal set; }
         
        #region EMP IE Variables
        #endregion
        #region EMP Comment Section
        // Selection of choices to remove E-UTRA target frequencies
        #endregion
        public IeFrequenciesToRemove OptionalremoveSomeFrequencies { get; internal set; }
         
        #region Class TagremoveNoFrequencies
        /// <summary>
        ///Use default list of E-UTRA target frequencies
        /// </summary>
        #region EMP Comment Section
        //
        //NOTE: THIS FILE IS AUTO-GENERATED
        //

        // ***************************************** Class TagremoveNoFrequencies
        /// <summary>
        ///Use default list of E-UTRA target frequencies
        /// </summary>
        #endregion
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagremoveNoFrequencies
        {
            #region EMP IE Encode/Decode

            #region Decoding
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
            #endregion Decoding
            #endregion EMP IE Encode/Decode
        }
        #endregion Class TagremoveNoFrequencies

        public TagremoveNoFrequencies OptionalremoveNoFrequencies { get; internal set; }
         
        #region EMP IE Variables
        #endregion
        #region EMP Comment Section
        // remove all existing E-UTRA target frequencies
        #endregion
        #region EMP IE Variables
        #endregion
        #region EMP Comment Section
        // Set of E-UTRA target frequencies to remove
        #endregion
        #region EMP IE Variables
        #endregion
        #region EMP Comment Section
        // Use default list of E-UTRA target frequencies
        #endregion
        #region EMP IE Encode/Decode

        #region Decoding
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {

            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {

                case 0:
                    TagremoveAllFrequencies OptionalremoveAllFrequenciesTemp = new TagremoveAllFrequencies();
                    OptionalremoveAllFrequenciesTemp.Decode(frame, cursor, context);
                    OptionalremoveAllFrequencies = OptionalremoveAllFrequenciesTemp;
                    break;
                case 1:
                    IeFrequenciesToRemove OptionalremoveSomeFrequenciesTemp = new IeFrequenciesToRemove();
                    OptionalremoveSomeFrequenciesTemp.Decode(frame, cursor, context);
                    OptionalremoveSomeFrequencies = OptionalremoveSomeFrequenciesTemp;
                    break;
                case 2:
                    TagremoveNoFrequencies OptionalremoveNoFrequenciesTemp = new TagremoveNoFrequencies();
                    OptionalremoveNoFrequenciesTemp.Decode(frame, cursor, context);
                    OptionalremoveNoFrequencies = OptionalremoveNoFrequenciesTemp;
                    break;
            }

        }
        #endregion Decoding
        #endregion EMP IE Encode/Decode

        #region EMP Extensibility

        #endregion EMP Extensibility

    }
}

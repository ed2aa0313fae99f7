namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using System;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    
    			#region using for User defined variables
    			#endregion
    
    
    #region Choices, Sequences, SequenceOf, SEt Of Classes
    #endregion

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IeMBMS_MSCHSchedulingInfo
    {
    #region PER Formatted Data Structure
    #region Header
            
    #endregion

    #region ChoiceDefintions
        /// <summary>
        /// _choice_2 is the object which receives the selected choice code.
        /// </summary>
        public byte _choice_2
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// Represents OptionalschedulingPeriod_32_Offset of Type nullable<byte>.
        /// </summary>
        public Nullable<byte> OptionalschedulingPeriod_32_Offset
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// Represents OptionalschedulingPeriod_64_Offset of Type nullable<byte>.
        /// </summary>
        public Nullable<byte> OptionalschedulingPeriod_64_Offset
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// Represents OptionalschedulingPeriod_128_Offset of Type nullable<byte>.
        /// </summary>
        public Nullable<byte> OptionalschedulingPeriod_128_Offset
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// Represents OptionalschedulingPeriod_256_Offset of Type nullable<byte>.
        /// </summary>
        public Nullable<byte> OptionalschedulingPeriod_256_Offset
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// Represents OptionalschedulingPeriod_512_Offset of Type nullable<ushort>.
        /// </summary>
        public Nullable<ushort> OptionalschedulingPeriod_512_Offset
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// Represents OptionalschedulingPeriod_1024_Offset of Type nullable<ushort>.
        /// </summary>
        public Nullable<ushort> OptionalschedulingPeriod_1024_Offset
        {
            get;
            internal set;
        }
    #endregion
    #endregion

    #region Fields
    #endregion

    #region Constructors
    #endregion

    #region Methods
    #region < DecodeFrameBody > - Micro Procedure for frame decoding.
     /// <summary>   Decode the current data frame to primitive variable. </summary>
     /// <param name="frame">    The data frame. </param>
     /// <param name="cursor">   The cursor. </param>
     /// <param name="context">  The decoder context. </param>
    public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
            _choice_2 = ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,3));
            switch (_choice_2)
            {
                case (0):
                    OptionalschedulingPeriod_32_Offset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,5);
                    break;
                case (1):
                    OptionalschedulingPeriod_64_Offset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,6);
                    break;
                case (2):
                    OptionalschedulingPeriod_128_Offset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,7);
                    break;
                case (3):
                    OptionalschedulingPeriod_256_Offset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    break;
                case (4):
                    OptionalschedulingPeriod_512_Offset = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,9);
                    break;
                case (5):
                    OptionalschedulingPeriod_1024_Offset = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,10);
                    break;
            }
    }
    #endregion
    #endregion
    #region < Additional User Defined Methods > - Used to define addition user-defined functions if any.    
    #endregion                    
}
}

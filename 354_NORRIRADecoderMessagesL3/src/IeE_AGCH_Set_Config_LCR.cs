namespace NORRIRA.Decoder.Messages.L3
{

    using NORRIRA.DataModel;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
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
    public  class IeE_AGCH_Set_Config_LCR
    {
    #region PER Formatted Data Structure
    #region Header
            
    #endregion

    #region SequenceOfDefinitions
        /// <summary>
        /// _sequence_1Element's size in SequenceOf.
        /// </summary>
        public byte _sequence_1_size
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// _sequence_1Element's contains IeE_AGCH_Individual_LCR.
        /// </summary>
        public  ReadOnlyCollection<IeE_AGCH_Individual_LCR>
            _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                    m__sequence_1 = new ReadOnlyCollection<IeE_AGCH_Individual_LCR>(
                    new List<IeE_AGCH_Individual_LCR>());
                return m__sequence_1;
            }			
            internal  set
            { 
                m__sequence_1 = value;
             }
        }
    #endregion
    #endregion

    #region Fields
    private  ReadOnlyCollection<IeE_AGCH_Individual_LCR> m__sequence_1;
    #endregion

    #region Constructors

    /// <summary> Constructor="IeE_AGCH_Set_Config_LCR".</summary>
    public IeE_AGCH_Set_Config_LCR()
    {
    }
    #endregion
    #region Methods
    #region < DecodeFrameBody > - Micro Procedure for frame decoding.
     /// <summary>   Decode the current data frame to primitive variable. </summary>
     /// <param name="frame">    The data frame. </param>
     /// <param name="cursor">   The cursor. </param>
     /// <param name="context">  The decoder context. </param>
    public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
            _sequence_1_size = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,2)+1));
            int sequenceOf_1ElementCapacity = (_sequence_1_size > 4 ? 4 : _sequence_1_size);
            List<IeE_AGCH_Individual_LCR> sequence_1Element = new List<IeE_AGCH_Individual_LCR>(sequenceOf_1ElementCapacity);
            for(int sequencentIndex = 0; sequencentIndex < 4 && sequencentIndex < _sequence_1_size; sequencentIndex++)
            {
             IeE_AGCH_Individual_LCR loc = new IeE_AGCH_Individual_LCR();
            loc.Decode(frame, cursor, context);
            sequence_1Element.Add(loc);
             }
            _sequence_1 = new ReadOnlyCollection<IeE_AGCH_Individual_LCR>(sequence_1Element);   
    }
    #endregion
    #endregion
    #region < Additional User Defined Methods > - Used to define addition user-defined functions if any.    
    #endregion                    
}
}

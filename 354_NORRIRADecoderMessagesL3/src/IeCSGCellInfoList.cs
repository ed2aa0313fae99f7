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
    public  class IeCSGCellInfoList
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
        /// _sequence_1Element's contains IeCSGCellInfo.
        /// </summary>
        public  ReadOnlyCollection<IeCSGCellInfo>
            _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                    m__sequence_1 = new ReadOnlyCollection<IeCSGCellInfo>(
                    new List<IeCSGCellInfo>());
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
    private  ReadOnlyCollection<IeCSGCellInfo> m__sequence_1;
    #endregion

    #region Constructors

    /// <summary> Constructor="IeCSGCellInfoList".</summary>
    public IeCSGCellInfoList()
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
            List<IeCSGCellInfo> sequence_1Element = new List<IeCSGCellInfo>(sequenceOf_1ElementCapacity);
            for(int sequencentIndex = 0; sequencentIndex < 4 && sequencentIndex < _sequence_1_size; sequencentIndex++)
            {
             IeCSGCellInfo loc = new IeCSGCellInfo();
            loc.Decode(frame, cursor, context);
            sequence_1Element.Add(loc);
             }
            _sequence_1 = new ReadOnlyCollection<IeCSGCellInfo>(sequence_1Element);   
    }
    #endregion
    #endregion
    #region < Additional User Defined Methods > - Used to define addition user-defined functions if any.    
    #endregion                    
}
}

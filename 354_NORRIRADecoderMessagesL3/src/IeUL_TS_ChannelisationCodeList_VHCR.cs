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
    public  class IeUL_TS_ChannelisationCodeList_VHCR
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
        /// _sequence_1Element's contains UL_TS_ChannelisationCode_VHCR.
        /// </summary>
        public  ReadOnlyCollection<UL_TS_ChannelisationCode_VHCR>
            _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                    m__sequence_1 = new ReadOnlyCollection<UL_TS_ChannelisationCode_VHCR>(
                    new List<UL_TS_ChannelisationCode_VHCR>());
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
    private  ReadOnlyCollection<UL_TS_ChannelisationCode_VHCR> m__sequence_1;
    #endregion

    #region Constructors

    /// <summary> Constructor="IeUL_TS_ChannelisationCodeList_VHCR".</summary>
    public IeUL_TS_ChannelisationCodeList_VHCR()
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
            _sequence_1_size = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1)+1));
            int sequenceOf_1ElementCapacity = (_sequence_1_size > 2 ? 2 : _sequence_1_size);
            List<UL_TS_ChannelisationCode_VHCR> sequence_1Element = new List<UL_TS_ChannelisationCode_VHCR>(sequenceOf_1ElementCapacity);
            for(int sequencentIndex = 0; sequencentIndex < 2 && sequencentIndex < _sequence_1_size; sequencentIndex++)
            {
            int UL_TS_ChannelisationCode_VHCRValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,6);
            sequence_1Element.Add((UL_TS_ChannelisationCode_VHCR)UL_TS_ChannelisationCode_VHCRValue);
             }
            _sequence_1 = new ReadOnlyCollection<UL_TS_ChannelisationCode_VHCR>(sequence_1Element);   
    }
    #endregion
    #endregion
    #region < Additional User Defined Methods > - Used to define addition user-defined functions if any.    
    #endregion                    
}
}

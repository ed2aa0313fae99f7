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
    public  class IeE_DCH_MAC_d_FlowMultiplexingList
    {
    #region PER Formatted Data Structure
    #region Header
            
    #endregion

    #region BitStringArrayDefinitions
        /// <summary>
        /// Represents BitStringArray_E_DCH_MAC_d_FlowMultiplexingList of Type array(uint8,8).
        /// </summary>
        public  ReadOnlyCollection<byte>
            _BitStringArray_E_DCH_MAC_d_FlowMultiplexingList
        {
            get
            {
                if (m__BitStringArray_E_DCH_MAC_d_FlowMultiplexingList == null)
                    m__BitStringArray_E_DCH_MAC_d_FlowMultiplexingList = new ReadOnlyCollection<byte>(new List<byte>());
                return m__BitStringArray_E_DCH_MAC_d_FlowMultiplexingList;
            }
            internal  set
            { 
                m__BitStringArray_E_DCH_MAC_d_FlowMultiplexingList = value;
             }
        }
    #endregion
    #endregion

    #region Fields
    private  ReadOnlyCollection<byte> m__BitStringArray_E_DCH_MAC_d_FlowMultiplexingList;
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
            Byte[] BitStringArray_E_DCH_MAC_d_FlowMultiplexingListBitStringArray = new Byte[8];
            for (int _BitStringArray_E_DCH_MAC_d_FlowMultiplexingListIndex = 0; _BitStringArray_E_DCH_MAC_d_FlowMultiplexingListIndex < 8; _BitStringArray_E_DCH_MAC_d_FlowMultiplexingListIndex++)
            {
                BitStringArray_E_DCH_MAC_d_FlowMultiplexingListBitStringArray[_BitStringArray_E_DCH_MAC_d_FlowMultiplexingListIndex] = ((Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1)));
            }                
            _BitStringArray_E_DCH_MAC_d_FlowMultiplexingList = new ReadOnlyCollection<Byte>(BitStringArray_E_DCH_MAC_d_FlowMultiplexingListBitStringArray);                
    }
    #endregion
    #endregion
    #region < Additional User Defined Methods > - Used to define addition user-defined functions if any.    
    #endregion                    
}
}

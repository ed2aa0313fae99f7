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
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    			#region using for User defined variables
    			#endregion
    
    
    #region Choices, Sequences, SequenceOf, SEt Of Classes
    #endregion

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IeGANSSMeasurementParameters_v860ext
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
        /// _sequence_1Element's contains _sequence_1Element.
        /// </summary>
        public  ReadOnlyCollection<_sequence_1Element>
            _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                    m__sequence_1 = new ReadOnlyCollection<_sequence_1Element>(
                    new List<_sequence_1Element>());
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
    private  ReadOnlyCollection<_sequence_1Element> m__sequence_1;
    #endregion

    #region Constructors

    /// <summary> Constructor="IeGANSSMeasurementParameters_v860ext".</summary>
    public IeGANSSMeasurementParameters_v860ext()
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
            _sequence_1_size = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,6)+1));
            int sequenceOf_1ElementCapacity = (_sequence_1_size > 64 ? 64 : _sequence_1_size);
            List<_sequence_1Element> sequence_1Element = new List<_sequence_1Element>(sequenceOf_1ElementCapacity);
            for(int sequencentIndex = 0; sequencentIndex < 64 && sequencentIndex < _sequence_1_size; sequencentIndex++)
            {
             _sequence_1Element loc = new _sequence_1Element();
            loc.Decode(frame, cursor, context);
            sequence_1Element.Add(loc);
             }
            _sequence_1 = new ReadOnlyCollection<_sequence_1Element>(sequence_1Element);   
    }
    #endregion
    #endregion
    #region < Additional User Defined Methods > - Used to define addition user-defined functions if any.    
    #endregion                    

    /// <summary>
    /// _sequence_1Element contained in _sequence_1
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class _sequence_1Element
        {
            #region PER Formatted Data Structure
            #region Header
                    
            #endregion

            #region 556
                /// <summary>
                /// Represents BitmapOfOptionalFlags of Type IeAsn1OptionalBitmap.
                /// The IeAsn1OptionalBitmap data type represents bitmap in PER aligned notation which contains the flags of all optional IEs and optional group IEs. 
                /// </summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get;
                    internal set;
                }
            #endregion

            #region 557
                /// <summary>
                /// Represents ganssIntegerCodePhaseExt of Type nullable<byte>.
                /// </summary>
                public Nullable<byte> OptionalganssIntegerCodePhaseExt
                {
                    get;
                    internal set;
                }
            #endregion

            #region OptionalMemberEncodingStatusDefinitions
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
                    IeAsn1OptionalBitmap IeAsn1OptionalBitmap556 = new IeAsn1OptionalBitmap();
                    IeAsn1OptionalBitmap556.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlags = IeAsn1OptionalBitmap556;
                    if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                    {
                        OptionalganssIntegerCodePhaseExt = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,6)+64);
                    }                               
            }
            #endregion
            #endregion
            #region < Additional User Defined Methods > - Used to define addition user-defined functions if any.    
            #endregion                    
    }
}
}

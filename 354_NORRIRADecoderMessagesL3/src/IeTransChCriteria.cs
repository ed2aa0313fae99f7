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
    public  class IeTransChCriteria
    {
    #region PER Formatted Data Structure
    #region Header
            
    #endregion

    #region 472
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

    #region 492
        /// <summary>
        /// Represents ul_transportChannelID of Type IeUL_TrCH_Identity.
        /// </summary>
        public IeUL_TrCH_Identity Optionalul_transportChannelID
        {
            get;
            internal set;
        }
    #endregion

    #region ForLoopingDefinations
    
        /// <summary>
        /// Represents eventSpecificParameters of Type TageventSpecificParameters.
        /// </summary>	
        public  TageventSpecificParameters OptionaleventSpecificParameters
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
            IeAsn1OptionalBitmap IeAsn1OptionalBitmap472 = new IeAsn1OptionalBitmap();
            IeAsn1OptionalBitmap472.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = IeAsn1OptionalBitmap472;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUL_TrCH_Identity IeUL_TrCH_Identity492 = new IeUL_TrCH_Identity();
                IeUL_TrCH_Identity492.Decode(frame, cursor, context);
                Optionalul_transportChannelID = IeUL_TrCH_Identity492;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                TageventSpecificParameters _TageventSpecificParameters = new TageventSpecificParameters();
                _TageventSpecificParameters.Decode(frame, cursor, context);
                OptionaleventSpecificParameters = _TageventSpecificParameters;
            }                               
    }
    #endregion
    #endregion
    #region < Additional User Defined Methods > - Used to define addition user-defined functions if any.    
    #endregion                    
    /// <summary>
    /// TageventSpecificParameters contained in IeTransChCriteria
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TageventSpecificParameters
    {	
    	#region PER Formatted Data Structure
    	#region Sequence_1Defintions
        /// <summary>
        /// _sequence_1Element's size in SequenceOf.
        /// </summary>
        public byte _sequence_1_size
        {
            get;
            internal set;
        }

        /// <summary>
        /// Represents _sequence_1 of Type IeTrafficVolumeEventParam.
        /// </summary>
        public  ReadOnlyCollection<IeTrafficVolumeEventParam>
            _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                    m__sequence_1 = new ReadOnlyCollection<IeTrafficVolumeEventParam>(
                    new List<IeTrafficVolumeEventParam>());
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
        /// <summary> Fields</summary>
        private  ReadOnlyCollection<IeTrafficVolumeEventParam> m__sequence_1;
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
                _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1)+1);
                int sequenceOf_1ElementCapacity = (_sequence_1_size > 2 ? 2 : _sequence_1_size);
                List<IeTrafficVolumeEventParam> sequence_1Element = new List<IeTrafficVolumeEventParam>(sequenceOf_1ElementCapacity);
                for(int i = 0; i < 2 && i < _sequence_1_size; i++)
                {
                 IeTrafficVolumeEventParam loc = new IeTrafficVolumeEventParam();
                loc.Decode(frame, cursor, context);
                sequence_1Element.Add(loc);
                 }
                _sequence_1 = new ReadOnlyCollection<IeTrafficVolumeEventParam>(sequence_1Element);
        }
        #endregion
        #endregion
        #region <Additional User Defined Methods>
        #endregion
    }
}
}

namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using System;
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
    public  class IeNavigationModelSatInfo
    {
    #region PER Formatted Data Structure
    #region Header
            
    #endregion

    #region 511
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

    #region 585
        /// <summary>
        /// Represents satID of Type IeSatID.
        /// </summary>
        public IeSatID satID
        {
            get;
            internal set;
        }
    #endregion

    #region 586
        /// <summary>
        /// Represents satelliteStatus of Type SatelliteStatus.
        /// </summary>
        public SatelliteStatus satelliteStatus
        {
            get;
            internal set;
        }
    #endregion

    #region 590
        /// <summary>
        /// Represents ephemerisParameter of Type IeEphemerisParameter.
        /// </summary>
        public IeEphemerisParameter OptionalephemerisParameter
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
            IeAsn1OptionalBitmap IeAsn1OptionalBitmap511 = new IeAsn1OptionalBitmap();
            IeAsn1OptionalBitmap511.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = IeAsn1OptionalBitmap511;
            IeSatID IeSatID585 = new IeSatID();
            IeSatID585.Decode(frame, cursor, context);
            satID = IeSatID585;
            int SatelliteStatus586 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,3);
            satelliteStatus = (SatelliteStatus)SatelliteStatus586;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeEphemerisParameter IeEphemerisParameter590 = new IeEphemerisParameter();
                IeEphemerisParameter590.Decode(frame, cursor, context);
                OptionalephemerisParameter = IeEphemerisParameter590;
            }                               
    }
    #endregion
    #endregion
    #region < Additional User Defined Methods > - Used to define addition user-defined functions if any.    
    #endregion                    
}
}

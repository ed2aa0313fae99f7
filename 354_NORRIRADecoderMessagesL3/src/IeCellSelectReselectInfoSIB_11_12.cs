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
    public  class IeCellSelectReselectInfoSIB_11_12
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

    #region 643
        /// <summary>
        /// Represents q_Offset1S_N of Type IeQ_OffsetS_N.
        /// </summary>
        public IeQ_OffsetS_N Optionalq_Offset1S_N
        {
            get;
            internal set;
        }
    #endregion

    #region 644
        /// <summary>
        /// Represents q_Offset2S_N of Type IeQ_OffsetS_N.
        /// </summary>
        public IeQ_OffsetS_N Optionalq_Offset2S_N
        {
            get;
            internal set;
        }
    #endregion

    #region 645
        /// <summary>
        /// Represents maxAllowedUL_TX_Power of Type IeMaxAllowedUL_TX_Power.
        /// </summary>
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power
        {
            get;
            internal set;
        }
    #endregion

    #region 657
        /// <summary>
        /// Represents hcs_NeighbouringCellInformation_RSCP of Type IeHCS_NeighbouringCellInformation_RSCP.
        /// </summary>
        public IeHCS_NeighbouringCellInformation_RSCP Optionalhcs_NeighbouringCellInformation_RSCP
        {
            get;
            internal set;
        }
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
    /// Tagfdd contained in IeCellSelectReselectInfoSIB_11_12
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            #region PER Formatted Data Structure
            #region Header
                    
            #endregion

            #region 573
                /// <summary>
                /// Represents BitmapOfOptionalFlagsfdd of Type IeAsn1OptionalBitmap.
                /// The IeAsn1OptionalBitmap data type represents bitmap in PER aligned notation which contains the flags of all optional IEs and optional group IEs. 
                /// </summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd
                {
                    get;
                    internal set;
                }
            #endregion

            #region 624
                /// <summary>
                /// Represents q_QualMin of Type IeQ_QualMin.
                /// </summary>
                public IeQ_QualMin Optionalq_QualMin
                {
                    get;
                    internal set;
                }
            #endregion

            #region 626
                /// <summary>
                /// Represents q_RxlevMin of Type IeQ_RxlevMin.
                /// </summary>
                public IeQ_RxlevMin Optionalq_RxlevMin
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
                    IeAsn1OptionalBitmap IeAsn1OptionalBitmap573 = new IeAsn1OptionalBitmap();
                    IeAsn1OptionalBitmap573.Decode(frame, cursor, context, 2);
                    BitmapOfOptionalFlagsfdd = IeAsn1OptionalBitmap573;
                    if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                    {
                        IeQ_QualMin IeQ_QualMin624 = new IeQ_QualMin();
                        IeQ_QualMin624.Decode(frame, cursor, context);
                        Optionalq_QualMin = IeQ_QualMin624;
                    }
                    if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
                    {
                        IeQ_RxlevMin IeQ_RxlevMin626 = new IeQ_RxlevMin();
                        IeQ_RxlevMin626.Decode(frame, cursor, context);
                        Optionalq_RxlevMin = IeQ_RxlevMin626;
                    }                               
            }
            #endregion
            #endregion
            #region < Additional User Defined Methods > - Used to define addition user-defined functions if any.    
            #endregion                    
    }
    /// <summary>
    /// Tagtdd contained in IeCellSelectReselectInfoSIB_11_12
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            #region PER Formatted Data Structure
            #region Header
                    
            #endregion

            #region 575
                /// <summary>
                /// Represents BitmapOfOptionalFlagstdd of Type IeAsn1OptionalBitmap.
                /// The IeAsn1OptionalBitmap data type represents bitmap in PER aligned notation which contains the flags of all optional IEs and optional group IEs. 
                /// </summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd
                {
                    get;
                    internal set;
                }
            #endregion

            #region 626
                /// <summary>
                /// Represents q_RxlevMin of Type IeQ_RxlevMin.
                /// </summary>
                public IeQ_RxlevMin Optionalq_RxlevMin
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
                    IeAsn1OptionalBitmap IeAsn1OptionalBitmap575 = new IeAsn1OptionalBitmap();
                    IeAsn1OptionalBitmap575.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagstdd = IeAsn1OptionalBitmap575;
                    if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                    {
                        IeQ_RxlevMin IeQ_RxlevMin626 = new IeQ_RxlevMin();
                        IeQ_RxlevMin626.Decode(frame, cursor, context);
                        Optionalq_RxlevMin = IeQ_RxlevMin626;
                    }                               
            }
            #endregion
            #endregion
            #region < Additional User Defined Methods > - Used to define addition user-defined functions if any.    
            #endregion                    
    }
    /// <summary>
    /// Taggsm contained in IeCellSelectReselectInfoSIB_11_12
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Taggsm
        {
            #region PER Formatted Data Structure
            #region Header
                    
            #endregion

            #region 577
                /// <summary>
                /// Represents BitmapOfOptionalFlagsgsm of Type IeAsn1OptionalBitmap.
                /// The IeAsn1OptionalBitmap data type represents bitmap in PER aligned notation which contains the flags of all optional IEs and optional group IEs. 
                /// </summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsgsm
                {
                    get;
                    internal set;
                }
            #endregion

            #region 626
                /// <summary>
                /// Represents q_RxlevMin of Type IeQ_RxlevMin.
                /// </summary>
                public IeQ_RxlevMin Optionalq_RxlevMin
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
                    IeAsn1OptionalBitmap IeAsn1OptionalBitmap577 = new IeAsn1OptionalBitmap();
                    IeAsn1OptionalBitmap577.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsgsm = IeAsn1OptionalBitmap577;
                    if (BitmapOfOptionalFlagsgsm.BitFlagIsValidAndEnabled(0))
                    {
                        IeQ_RxlevMin IeQ_RxlevMin626 = new IeQ_RxlevMin();
                        IeQ_RxlevMin626.Decode(frame, cursor, context);
                        Optionalq_RxlevMin = IeQ_RxlevMin626;
                    }                               
            }
            #endregion
            #endregion
            #region < Additional User Defined Methods > - Used to define addition user-defined functions if any.    
            #endregion                    
    }

    /// <summary>
    /// Represents Optionalfdd (Tagfdd) of Type Tagfdd.
    /// </summary>
    public  Tagfdd Optionalfdd
    {
        get;
        internal set;
    }

    /// <summary>
    /// Represents Optionaltdd (Tagtdd) of Type Tagtdd.
    /// </summary>
    public  Tagtdd Optionaltdd
    {
        get;
        internal set;
    }

    /// <summary>
    /// Represents Optionalgsm (Taggsm) of Type Taggsm.
    /// </summary>
    public  Taggsm Optionalgsm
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
            IeAsn1OptionalBitmap IeAsn1OptionalBitmap511 = new IeAsn1OptionalBitmap();
            IeAsn1OptionalBitmap511.Decode(frame, cursor, context, 4);
            BitmapOfOptionalFlags = IeAsn1OptionalBitmap511;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeQ_OffsetS_N IeQ_OffsetS_N643 = new IeQ_OffsetS_N();
                IeQ_OffsetS_N643.Decode(frame, cursor, context);
                Optionalq_Offset1S_N = IeQ_OffsetS_N643;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeQ_OffsetS_N IeQ_OffsetS_N644 = new IeQ_OffsetS_N();
                IeQ_OffsetS_N644.Decode(frame, cursor, context);
                Optionalq_Offset2S_N = IeQ_OffsetS_N644;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeMaxAllowedUL_TX_Power IeMaxAllowedUL_TX_Power645 = new IeMaxAllowedUL_TX_Power();
                IeMaxAllowedUL_TX_Power645.Decode(frame, cursor, context);
                OptionalmaxAllowedUL_TX_Power = IeMaxAllowedUL_TX_Power645;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeHCS_NeighbouringCellInformation_RSCP IeHCS_NeighbouringCellInformation_RSCP657 = new IeHCS_NeighbouringCellInformation_RSCP();
                IeHCS_NeighbouringCellInformation_RSCP657.Decode(frame, cursor, context);
                Optionalhcs_NeighbouringCellInformation_RSCP = IeHCS_NeighbouringCellInformation_RSCP657;
            }
            _choice_2 = ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,2));
            switch (_choice_2)
            {
                case (0):
                    Tagfdd Optionalfdd575 = new Tagfdd();
                    Optionalfdd575.Decode(frame, cursor, context);
                    Optionalfdd = Optionalfdd575;
                    break;
                case (1):
                    Tagtdd Optionaltdd575 = new Tagtdd();
                    Optionaltdd575.Decode(frame, cursor, context);
                    Optionaltdd = Optionaltdd575;
                    break;
                case (2):
                    Taggsm Optionalgsm575 = new Taggsm();
                    Optionalgsm575.Decode(frame, cursor, context);
                    Optionalgsm = Optionalgsm575;
                    break;
            }
    }
    #endregion
    #endregion
    #region < Additional User Defined Methods > - Used to define addition user-defined functions if any.    
    #endregion                    
}
}

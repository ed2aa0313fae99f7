namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Class: [IeIntraFreqEvent_1d_r5]
    /// Package:[RRC_.Messages_L3.InformationElementSource.RRC_InformationElements.InformationElementSource]  
    /// Application Entry: [IeIntraFreqEvent_1d_r5]   
    /// Complex Field(s):0 
    /// Choice Field (s):0
    /// Primitive field(s):2 
    /// Obtained from choice:False
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFreqEvent_1d_r5
    {
        #region Properties

        #region Type:Fields
        //<summary>
        //Choice
        //</summary>
        //<date>2012/06/20 17:43:18</date>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        #endregion
        #region Type:Optional Fields
        //<summary>
        //Optional
        //</summary>
        //<date>2012/06/20 18:08:16</date>
        public TriggeringCondition2? OptionaltriggeringCondition { get; internal set; }

        //<summary>
        //Optional
        //</summary>
        //<date>2012/06/20 18:08:16</date>
        public Byte? OptionaluseCIO { get; internal set; }

        #endregion
        #endregion

        #region Functions

        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

            #region Optional Decoding
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Int32 Opttemp0 = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                OptionaltriggeringCondition = (TriggeringCondition2)Opttemp0;

            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionaluseCIO = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));

            }
            #endregion

        }
        #endregion

        #region Constructor
        public IeIntraFreqEvent_1d_r5()
        {
        }
        #endregion
        #endregion
    }

}

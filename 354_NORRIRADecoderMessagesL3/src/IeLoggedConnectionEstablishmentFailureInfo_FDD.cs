namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Class: [IeLoggedConnectionEstablishmentFailureInfo_FDD]
    /// Package:[RRC_.Messages_L3.InformationElementSource.RRC_InformationElements.InformationElementSource]  
    /// Application Entry: [IeLoggedConnectionEstablishmentFailureInfo_FDD]   
    /// Complex Field(s):0 
    /// Choice Field (s):0
    /// Primitive field(s):0 
    /// Obtained from choice:False
    /// Importable Attachment(s):IeLoggedConnectionEstablishmentFailureAccessInfo_FDD (Mandatory) , IeLoggedMeasServingCellMeas_FDD (Mandatory) , IeLoggedMeasIntrafreqNeighbourList_FDD (Optional) , IeLoggedMeasInterfreqList_FDD (Optional) , IeLoggedMeasInterRATNeighbourMeas_vb50ext (Optional) , IeLoggedConnectionEstablishmentFailureLocationInfo (Optional)
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedConnectionEstablishmentFailureInfo_FDD
    {
        #region Properties

        #region Type:Fields
        //<summary>
        //Choice
        //</summary>
        //<date>2012/06/20 17:43:18</date>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        //<summary>
        //Choice
        //</summary>
        //<date>2012/06/20 17:43:18</date>
        public IeLoggedConnectionEstablishmentFailureAccessInfo_FDD loggedConnectionEstablishmentFailureAccessInfo_FDD { get; internal set; }

        //<summary>
        //Choice
        //</summary>
        //<date>2012/06/20 17:43:18</date>
        public IeLoggedMeasServingCellMeas_FDD loggedMeasFailedCellMeas { get; internal set; }
        #endregion
        #region Type:Optional Fields
        //<summary>
        //Optional
        //</summary>
        //<date>2012/06/20 17:43:18</date>
        public IeLoggedMeasIntrafreqNeighbourList_FDD OptionalloggedMeasIntrafreqNeighbourList { get; internal set; }

        //<summary>
        //Optional
        //</summary>
        //<date>2012/06/20 17:43:18</date>
        public IeLoggedMeasInterfreqList_FDD OptionalloggedMeasInterfreqList { get; internal set; }

        //<summary>
        //Optional
        //</summary>
        //<date>2012/06/20 17:43:18</date>
        public IeLoggedMeasInterRATNeighbourMeas_vb50ext OptionalloggedMeasInterRATNeighbourMeas { get; internal set; }

        //<summary>
        //Optional
        //</summary>
        //<date>2012/06/20 17:43:18</date>
        public IeLoggedConnectionEstablishmentFailureLocationInfo OptionalloggedConnectionEstablishmentFailureLocationInfo { get; internal set; }

        #endregion
        #endregion

        #region Functions

        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

            IeLoggedConnectionEstablishmentFailureAccessInfo_FDD temploggedConnectionEstablishmentFailureAccessInfo_FDD = new IeLoggedConnectionEstablishmentFailureAccessInfo_FDD();
            temploggedConnectionEstablishmentFailureAccessInfo_FDD.Decode(frame, cursor, context);
            loggedConnectionEstablishmentFailureAccessInfo_FDD = temploggedConnectionEstablishmentFailureAccessInfo_FDD;

            IeLoggedMeasServingCellMeas_FDD temploggedMeasFailedCellMeas = new IeLoggedMeasServingCellMeas_FDD();
            temploggedMeasFailedCellMeas.Decode(frame, cursor, context);
            loggedMeasFailedCellMeas = temploggedMeasFailedCellMeas;

            #region Optional Decoding
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeLoggedMeasIntrafreqNeighbourList_FDD tempOptionalloggedMeasIntrafreqNeighbourList = new IeLoggedMeasIntrafreqNeighbourList_FDD();
                tempOptionalloggedMeasIntrafreqNeighbourList.Decode(frame, cursor, context);
                OptionalloggedMeasIntrafreqNeighbourList = tempOptionalloggedMeasIntrafreqNeighbourList;

            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeLoggedMeasInterfreqList_FDD tempOptionalloggedMeasInterfreqList = new IeLoggedMeasInterfreqList_FDD();
                tempOptionalloggedMeasInterfreqList.Decode(frame, cursor, context);
                OptionalloggedMeasInterfreqList = tempOptionalloggedMeasInterfreqList;

            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeLoggedMeasInterRATNeighbourMeas_vb50ext tempOptionalloggedMeasInterRATNeighbourMeas = new IeLoggedMeasInterRATNeighbourMeas_vb50ext();
                tempOptionalloggedMeasInterRATNeighbourMeas.Decode(frame, cursor, context);
                OptionalloggedMeasInterRATNeighbourMeas = tempOptionalloggedMeasInterRATNeighbourMeas;

            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeLoggedConnectionEstablishmentFailureLocationInfo tempOptionalloggedConnectionEstablishmentFailureLocationInfo = new IeLoggedConnectionEstablishmentFailureLocationInfo();
                tempOptionalloggedConnectionEstablishmentFailureLocationInfo.Decode(frame, cursor, context);
                OptionalloggedConnectionEstablishmentFailureLocationInfo = tempOptionalloggedConnectionEstablishmentFailureLocationInfo;

            }
            #endregion

        }
        #endregion

        #region Constructor
        public IeLoggedConnectionEstablishmentFailureInfo_FDD()
        {
        }
        #endregion
        #endregion
    }

}

using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{/// <summary>
/// Class Info:
/// Description                  : IeUE_Positioning_OTDOA_Measurement class
/// Mandatory for version        : Minimum supported 3.12.0 and above
/// Conditionally mandatory      : 
///</summary>

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUE_Positioning_OTDOA_Measurement
    {
    //local type : Tagfdd
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class Tagfdd
    {
        /// <summary>
        /// Property Description:  IePrimaryCPICH_Info GetSet
        /// ProtoType Reference : UE_Positioning_OTDOA_Measurement.referenceCellIdentity                                                              
        /// </summary>
        public IePrimaryCPICH_Info referenceCellIDentity 
        {get;internal set;

        }/// <summary>
        /// Property Description:  IeUE_RX_TX_TimeDifferenceType2Info GetSet
        /// ProtoType Reference : UE_Positioning_OTDOA_Measurement.ue_RX_TX_TimeDifferenceType2Info                                                              
        /// </summary>
        public IeUE_RX_TX_TimeDifferenceType2Info ue_RX_TX_TimeDifferenceType2Info 
        {get;internal set;

        }/// <summary>
        /// 
        /// Function     : Tagfdd.Decode()
        /// Module       : Decoder.Messages.L3
        /// Project      : .NET 
        /// File         : IeUE_Positioning_OTDOA_Measurement.cs 
        ///  
        /// Description  : Decodes IeUE_Positioning_OTDOA_Measurement IE
        /// Parameters
        /// Input Parameters  :  
		/// NORRIRA.DataModel.DataFrame frame - Input frame
        /// NORRIRA.DataModel.Cursor cursor - cursor
        /// NORRIRA.Decoder.Framework.DecoderContext context - context is an input parameter
        /// Return Type:void   
        ///  
        /// Estimated File Size            : 4 KB
        /// Code Ref Doument               : Template_ASN_decoder_FIle_format_v1.0.DOCX
        ///*********************************************************************
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //sequence : Tagfdd
            IePrimaryCPICH_Info decodedObjectreferenceCellIDentity = new IePrimaryCPICH_Info();
            decodedObjectreferenceCellIDentity.Decode(frame, cursor, context);
            {
                referenceCellIDentity = decodedObjectreferenceCellIDentity;
            }
            IeUE_RX_TX_TimeDifferenceType2Info decodedObjectue_RX_TX_TimeDifferenceType2Info = new IeUE_RX_TX_TimeDifferenceType2Info();
            decodedObjectue_RX_TX_TimeDifferenceType2Info.Decode(frame, cursor, context);
            {
                ue_RX_TX_TimeDifferenceType2Info = decodedObjectue_RX_TX_TimeDifferenceType2Info;
            }
           }
      }
      #region Decode

    /// <summary>
    /// 
    /// Function     : IeUE_Positioning_OTDOA_Measurement.Decode()
    /// Module       : Decoder.Messages.L3
    /// Project      : .NET 
    /// File         : IeUE_Positioning_OTDOA_Measurement.cs 
    ///  
    /// Description  : Decodes IeUE_Positioning_OTDOA_Measurement IE
    /// Parameters
    /// Input Parameters  :  
	/// NORRIRA.DataModel.DataFrame frame - Input frame
    /// NORRIRA.DataModel.Cursor cursor - cursor
    /// NORRIRA.Decoder.Framework.DecoderContext context - context is an input parameter
    /// Return Type:void   
    ///  
    /// Estimated File Size            : 5 KB
    /// Code Ref Doument               : Template_ASN_decoder_FIle_format_v1.0.DOCX
    ///*********************************************************************
    /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //sequence : IeUE_Positioning_OTDOA_Measurement
            IeAsn1OptionalBitmap decodedObjectBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            decodedObjectBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            {
                BitmapOfOptionalFlags = decodedObjectBitmapOfOptionalFlags;
            }
            sfn = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
            case 0: 
            {
                Tagfdd decodedObjectfdd = new Tagfdd();
                decodedObjectfdd.Decode(frame, cursor, context);
                {
                    Optionalfdd = decodedObjectfdd;
                }

            }
            break;

            case 1: 
            {
                IeCellParametersID decodedObjecttddreferenceCellIdentity = new IeCellParametersID();
                decodedObjecttddreferenceCellIdentity.Decode(frame, cursor, context);
                {
                    OptionaltddreferenceCellIdentity = decodedObjecttddreferenceCellIdentity;
                }

            }
            break;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeNeighbourList decodedObjectneighbourList = new IeNeighbourList();
                decodedObjectneighbourList.Decode(frame, cursor, context);
                {
                    OptionalneighbourList = decodedObjectneighbourList;
                }

            }
        }
        #endregion
        //field : sfn
        /// <summary>
        /// Property Description:  sfn GetSet
        /// ProtoType Reference : UE_Positioning_OTDOA_Measurement.sfn                                                              
        /// </summary>
        public ushort sfn 
        {get;internal set;

        }
        /// <summary>
        /// Property Description:  TYPE
        /// ProtoType Reference : UE_Positioning_OTDOA_Measurement                                                             
        /// </summary>
        public byte _choice_2 
        {get;internal set;

        }
        /// <summary>
        /// Property Description:  fdd
        /// ProtoType Reference : UE_Positioning_OTDOA_Measurement.fdd
        /// SubCategory: Optional                                                             
        /// </summary>
        public IeUE_Positioning_OTDOA_Measurement.Tagfdd Optionalfdd{ get; internal set; }
        /// <summary>
        /// Property Description:  tddreferenceCellIdentity
        /// ProtoType Reference : UE_Positioning_OTDOA_Measurement.tdd
        /// SubCategory: Optional                                                             
        /// </summary>
        public IeCellParametersID OptionaltddreferenceCellIdentity{ get; internal set; }
        /// <summary>
        /// Property Description:  neighbourList
        /// ProtoType Reference : UE_Positioning_OTDOA_Measurement.neighbourList
        /// SubCategory: Optional                                                             
        /// </summary>
        public IeNeighbourList OptionalneighbourList{ get; internal set; }
        /// <summary>
        /// Property Description:  bitmap for optional NeighbourList
        /// ProtoType Reference : UE_Positioning_OTDOA_Measurement                                                             
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags 
        {get;internal set;

        }
    }
}

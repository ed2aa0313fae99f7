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
/// Description                  : IeHS_SCCH_TDD128 class
/// Mandatory for version        : Minimum supported 3.12.0 and above
/// Conditionally mandatory      : 
///</summary>

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeHS_SCCH_TDD128
    {
        #region Decode

    /// <summary>
    /// 
    /// Function     : IeHS_SCCH_TDD128.Decode()
    /// Module       : Decoder.Messages.L3
    /// Project      : .NET 
    /// File         : IeHS_SCCH_TDD128.cs 
    ///  
    /// Description  : Decodes IeHS_SCCH_TDD128 IE
    /// Parameters
    /// Input Parameters  :  
	/// NORRIRA.DataModel.DataFrame frame - Input frame
    /// NORRIRA.DataModel.Cursor cursor - cursor
    /// NORRIRA.Decoder.Framework.DecoderContext context - context is an input parameter
    /// Return Type:void   
    ///  
    /// Estimated File Size            : 7 KB
    /// Code Ref Doument               : Template_ASN_decoder_FIle_format_v1.0.DOCX
    ///*********************************************************************
    /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //sequence : IeHS_SCCH_TDD128
            IeTimeslotNumber_LCR_r4 decodedObjecttimeslotNumber = new IeTimeslotNumber_LCR_r4();
            decodedObjecttimeslotNumber.Decode(frame, cursor, context);
            {
                timeslotNumber = decodedObjecttimeslotNumber;
            }
            int decodefirstChannelisationCode =(int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            firstChannelisationCode = (HS_ChannelisationCode_LCR) decodefirstChannelisationCode;
            int decodesecondChannelisationCode =(int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            secondChannelisationCode = (HS_ChannelisationCode_LCR) decodesecondChannelisationCode;
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {
            case 0: 
            {
                TagdefaultMidamble decodedObjectdefaultMidamble = new TagdefaultMidamble();
                decodedObjectdefaultMidamble.Decode(frame, cursor, context);
                {
                    OptionaldefaultMidamble = decodedObjectdefaultMidamble;
                }

            }
            break;

            case 1: 
            {
                TagcommonMidamble decodedObjectcommonMidamble = new TagcommonMidamble();
                decodedObjectcommonMidamble.Decode(frame, cursor, context);
                {
                    OptionalcommonMidamble = decodedObjectcommonMidamble;
                }

            }
            break;

            case 2: 
            {
                OptionalueSpecificMidamble = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
            break;
            }
            midambleConfiguration = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            IeBler_Target decodedObjectbler_target = new IeBler_Target();
            decodedObjectbler_target.Decode(frame, cursor, context);
            {
                bler_target = decodedObjectbler_target;
            }
            IeHS_SICH_Configuration_TDD128 decodedObjecths_sich_configuration = new IeHS_SICH_Configuration_TDD128();
            decodedObjecths_sich_configuration.Decode(frame, cursor, context);
            {
                hs_sich_configuration = decodedObjecths_sich_configuration;
            }
        }
        #endregion
        /// <summary>
        /// Property Description:  timeslotNumber  GetSet
        /// ProtoType Reference : HS_SCCH_TDD128.timeslotNumber                                                              
        /// </summary>
        public IeTimeslotNumber_LCR_r4 timeslotNumber 
        {get;internal set;

        }/// <summary>
        /// Property Description:  firstChannelisationCode  GetSet
        /// ProtoType Reference : HS_SCCH_TDD128.firstChannelisationCode                                                              
        /// </summary>
        public HS_ChannelisationCode_LCR firstChannelisationCode 
        {get;internal set;

        }/// <summary>
        /// Property Description:  secondChannelisationCode  GetSet
        /// ProtoType Reference : HS_SCCH_TDD128.secondChannelisationCode                                                              
        /// </summary>
        public HS_ChannelisationCode_LCR secondChannelisationCode 
        {get;internal set;

        }/// <summary>
        /// Property Description:  TYPE
        /// ProtoType Reference : HS_SCCH_TDD128                                                             
        /// </summary>
        public byte _choice_2 
        {get;internal set;

        }/// <summary>
        /// Property Description:  defaultMidamble
        /// ProtoType Reference : HS_SCCH_TDD128.defaultMidamble
        /// SubCategory: Optional                                                             
        /// </summary>
        public IeHS_SCCH_TDD128.TagdefaultMidamble OptionaldefaultMidamble{ get; internal set; }/// <summary>
        /// Property Description:  commonMidamble
        /// ProtoType Reference : HS_SCCH_TDD128.commonMidamble
        /// SubCategory: Optional                                                             
        /// </summary>
        public IeHS_SCCH_TDD128.TagcommonMidamble OptionalcommonMidamble{ get; internal set; }/// <summary>
        /// Property Description:  ueSpecificMidamble
        /// ProtoType Reference : HS_SCCH_TDD128.ueSpecificMidamble
        /// SubCategory: Optional                                                             
        /// </summary>
        public byte? OptionalueSpecificMidamble{ get; internal set; }/// <summary>
        /// Property Description:  midambleConfiguration  GetSet
        /// ProtoType Reference : HS_SCCH_TDD128.midambleConfiguration                                                              
        /// </summary>
        public byte midambleConfiguration 
        {get;internal set;

        }/// <summary>
        /// Property Description:  bler_target  GetSet
        /// ProtoType Reference : HS_SCCH_TDD128.bler_target                                                              
        /// </summary>
        public IeBler_Target bler_target 
        {get;internal set;

        }/// <summary>
        /// Property Description:  hs_sich_configuration  GetSet
        /// ProtoType Reference : HS_SCCH_TDD128.hs_sich_configuration                                                              
        /// </summary>
        public IeHS_SICH_Configuration_TDD128 hs_sich_configuration 
        {get;internal set;

        }

    //local type : TagdefaultMidamble
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagdefaultMidamble
    {
        /// <summary>
        /// 
        /// Function     : TagdefaultMidamble.Decode()
        /// Module       : Decoder.Messages.L3
        /// Project      : .NET 
        /// File         : IeHS_SCCH_TDD128.cs 
        ///  
        /// Description  : Decodes IeHS_SCCH_TDD128 IE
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
            //null : TagdefaultMidamble
           }
      }
    //local type : TagcommonMidamble
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagcommonMidamble
    {
        /// <summary>
        /// 
        /// Function     : TagcommonMidamble.Decode()
        /// Module       : Decoder.Messages.L3
        /// Project      : .NET 
        /// File         : IeHS_SCCH_TDD128.cs 
        ///  
        /// Description  : Decodes IeHS_SCCH_TDD128 IE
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
            //null : TagcommonMidamble
           }
      }
    }
}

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
/// Description                  : IeInterRATMeasQuantity_r8 class
/// Mandatory for version        : Minimum supported 3.12.0 and above
/// Conditionally mandatory      : 
///</summary>

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeInterRATMeasQuantity_r8
    {
    //local type : Taggsm
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class Taggsm
    {
        /// <summary>
        /// Property Description:  measurementQuantity GetSet
        /// ProtoType Reference : InterRATMeasQuantity_r8.gsm.measurementQuantity                                                              
        /// </summary>
        public MeasurementQuantityGSM measurementQuantity 
        {get;internal set;

        }/// <summary>
        /// Property Description:  filterCoefficient GetSet
        /// ProtoType Reference : InterRATMeasQuantity_r8.gsm.filterCoefficient                                                              
        /// </summary>
        public FilterCoefficient? OptionalfilterCoefficient 
        {get;internal set;

        }/// <summary>
        /// Property Description:  bsic_VerificationRequired GetSet
        /// ProtoType Reference : InterRATMeasQuantity_r8.gsm.bsic_VerificationRequired                                                              
        /// </summary>
        public BSIC_VerificationRequired bsic_VerificationRequired 
        {get;internal set;

        }/// <summary>
        /// Property Description:  bitmap for optional FilterCoefficient
        /// ProtoType Reference : InterRATMeasQuantity_r8.gsm                                                             
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsgsm 
        {get;internal set;

        }/// <summary>
        /// 
        /// Function     : Taggsm.Decode()
        /// Module       : Decoder.Messages.L3
        /// Project      : .NET 
        /// File         : IeInterRATMeasQuantity_r8.cs 
        ///  
        /// Description  : Decodes IeInterRATMeasQuantity_r8 IE
        /// Parameters
        /// Input Parameters  :  
		/// NORRIRA.DataModel.DataFrame frame - Input frame
        /// NORRIRA.DataModel.Cursor cursor - cursor
        /// NORRIRA.Decoder.Framework.DecoderContext context - context is an input parameter
        /// Return Type:void   
        ///  
        /// Estimated File Size            : 6 KB
        /// Code Ref Doument               : Template_ASN_decoder_FIle_format_v1.0.DOCX
        ///*********************************************************************
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //sequence : Taggsm
            IeAsn1OptionalBitmap decodedObjectBitmapOfOptionalFlagsgsm = new IeAsn1OptionalBitmap();
            decodedObjectBitmapOfOptionalFlagsgsm.Decode(frame, cursor, context, 1);
            {
                BitmapOfOptionalFlagsgsm = decodedObjectBitmapOfOptionalFlagsgsm;
            }
            int decodemeasurementQuantity =(int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            measurementQuantity = (MeasurementQuantityGSM) decodemeasurementQuantity;
            if (BitmapOfOptionalFlagsgsm.BitFlagIsValidAndEnabled(0))
            {
                var filterCoefficientAsInt = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                OptionalfilterCoefficient = (FilterCoefficient)filterCoefficientAsInt;
            }
            int decodebsic_VerificationRequired =(int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bsic_VerificationRequired = (BSIC_VerificationRequired) decodebsic_VerificationRequired;
        }
    }

    //local type : Tagis_2000
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class Tagis_2000
    {
        /// <summary>
        /// Property Description:  tadd_EcIo GetSet
        /// ProtoType Reference : InterRATMeasQuantity_r8.is_2000.tadd_EcIo                                                              
        /// </summary>
        public byte tadd_EcIo 
        {get;internal set;

        }/// <summary>
        /// Property Description:  tcomp_EcIo GetSet
        /// ProtoType Reference : InterRATMeasQuantity_r8.is_2000.tcomp_EcIo                                                              
        /// </summary>
        public byte tcomp_EcIo 
        {get;internal set;

        }/// <summary>
        /// Property Description:  softSlope GetSet
        /// ProtoType Reference : InterRATMeasQuantity_r8.is_2000.softSlope                                                              
        /// </summary>
        public byte? OptionalsoftSlope 
        {get;internal set;

        }/// <summary>
        /// Property Description:  addIntercept GetSet
        /// ProtoType Reference : InterRATMeasQuantity_r8.is_2000.addIntercept                                                              
        /// </summary>
        public byte? OptionaladdIntercept 
        {get;internal set;

        }/// <summary>
        /// Property Description:  bitmap for optional softSlope, addIntercept
        /// ProtoType Reference : InterRATMeasQuantity_r8.is_2000                                                             
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsis_2000 
        {get;internal set;

        }/// <summary>
        /// 
        /// Function     : Tagis_2000.Decode()
        /// Module       : Decoder.Messages.L3
        /// Project      : .NET 
        /// File         : IeInterRATMeasQuantity_r8.cs 
        ///  
        /// Description  : Decodes IeInterRATMeasQuantity_r8 IE
        /// Parameters
        /// Input Parameters  :  
		/// NORRIRA.DataModel.DataFrame frame - Input frame
        /// NORRIRA.DataModel.Cursor cursor - cursor
        /// NORRIRA.Decoder.Framework.DecoderContext context - context is an input parameter
        /// Return Type:void   
        ///  
        /// Estimated File Size            : 6 KB
        /// Code Ref Doument               : Template_ASN_decoder_FIle_format_v1.0.DOCX
        ///*********************************************************************
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //sequence : Tagis_2000
            IeAsn1OptionalBitmap decodedObjectBitmapOfOptionalFlagsis_2000 = new IeAsn1OptionalBitmap();
            decodedObjectBitmapOfOptionalFlagsis_2000.Decode(frame, cursor, context, 2);
            {
                BitmapOfOptionalFlagsis_2000 = decodedObjectBitmapOfOptionalFlagsis_2000;
            }
            tadd_EcIo = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            tcomp_EcIo = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            if (BitmapOfOptionalFlagsis_2000.BitFlagIsValidAndEnabled(0))
            {
                OptionalsoftSlope = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
            if (BitmapOfOptionalFlagsis_2000.BitFlagIsValidAndEnabled(1))
            {
                OptionaladdIntercept = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }
    }

    //local type : Tage_UTRA
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class Tage_UTRA
    {
        /// <summary>
        /// Property Description:  measurementQuantity GetSet
        /// ProtoType Reference : InterRATMeasQuantity_r8.e_UTRA.measurementQuantity                                                              
        /// </summary>
        public MeasurementQuantityEUTRA measurementQuantity 
        {get;internal set;

        }/// <summary>
        /// Property Description:  filterCoefficient GetSet
        /// ProtoType Reference : InterRATMeasQuantity_r8.e_UTRA.filterCoefficient                                                              
        /// </summary>
        public FilterCoefficient? OptionalfilterCoefficient 
        {get;internal set;

        }/// <summary>
        /// Property Description:  bitmap for optional FilterCoefficient
        /// ProtoType Reference : InterRATMeasQuantity_r8.e_UTRA                                                             
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagse_UTRA 
        {get;internal set;

        }/// <summary>
        /// 
        /// Function     : Tage_UTRA.Decode()
        /// Module       : Decoder.Messages.L3
        /// Project      : .NET 
        /// File         : IeInterRATMeasQuantity_r8.cs 
        ///  
        /// Description  : Decodes IeInterRATMeasQuantity_r8 IE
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
            //sequence : Tage_UTRA
            IeAsn1OptionalBitmap decodedObjectBitmapOfOptionalFlagse_UTRA = new IeAsn1OptionalBitmap();
            decodedObjectBitmapOfOptionalFlagse_UTRA.Decode(frame, cursor, context, 1);
            {
                BitmapOfOptionalFlagse_UTRA = decodedObjectBitmapOfOptionalFlagse_UTRA;
            }
            int decodemeasurementQuantity =(int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            measurementQuantity = (MeasurementQuantityEUTRA) decodemeasurementQuantity;
            if (BitmapOfOptionalFlagse_UTRA.BitFlagIsValidAndEnabled(0))
            {
                var filterCoefficientAsInt = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                OptionalfilterCoefficient = (FilterCoefficient)filterCoefficientAsInt;
            }
        }
    }
      #region Decode

    /// <summary>
    /// 
    /// Function     : IeInterRATMeasQuantity_r8.Decode()
    /// Module       : Decoder.Messages.L3
    /// Project      : .NET 
    /// File         : IeInterRATMeasQuantity_r8.cs 
    ///  
    /// Description  : Decodes IeInterRATMeasQuantity_r8 IE
    /// Parameters
    /// Input Parameters  :  
	/// NORRIRA.DataModel.DataFrame frame - Input frame
    /// NORRIRA.DataModel.Cursor cursor - cursor
    /// NORRIRA.Decoder.Framework.DecoderContext context - context is an input parameter
    /// Return Type:void   
    ///  
    /// Estimated File Size            : 9 KB
    /// Code Ref Doument               : Template_ASN_decoder_FIle_format_v1.0.DOCX
    ///*********************************************************************
    /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //sequence : IeInterRATMeasQuantity_r8
            IeAsn1OptionalBitmap decodedObjectBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            decodedObjectBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            {
                BitmapOfOptionalFlags = decodedObjectBitmapOfOptionalFlags;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntraFreqMeasQuantity decodedObjectmeasQuantityUTRAN_QualityEstimate = new IeIntraFreqMeasQuantity();
                decodedObjectmeasQuantityUTRAN_QualityEstimate.Decode(frame, cursor, context);
                {
                    OptionalmeasQuantityUTRAN_QualityEstimate = decodedObjectmeasQuantityUTRAN_QualityEstimate;
                }

            }
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {
            case 0: 
            {
                Taggsm decodedObjectgsm = new Taggsm();
                decodedObjectgsm.Decode(frame, cursor, context);
                {
                    Optionalgsm = decodedObjectgsm;
                }

            }
            break;

            case 1: 
            {
                Tagis_2000 decodedObjectis_2000 = new Tagis_2000();
                decodedObjectis_2000.Decode(frame, cursor, context);
                {
                    Optionalis_2000 = decodedObjectis_2000;
                }

            }
            break;

            case 2: 
            {
                Tage_UTRA decodedObjecte_UTRA = new Tage_UTRA();
                decodedObjecte_UTRA.Decode(frame, cursor, context);
                {
                    Optionale_UTRA = decodedObjecte_UTRA;
                }

            }
            break;
            }
        }
        #endregion
        /// <summary>
        /// Property Description:  measQuantityUTRAN_QualityEstimate
        /// ProtoType Reference : InterRATMeasQuantity_r8.measQuantityUTRAN_QualityEstimate
        /// SubCategory: Optional                                                             
        /// </summary>
        public IeIntraFreqMeasQuantity OptionalmeasQuantityUTRAN_QualityEstimate{ get; internal set; }
        /// <summary>
        /// Property Description:  TYPE
        /// ProtoType Reference : InterRATMeasQuantity_r8                                                             
        /// </summary>
        public byte _choice_2 
        {get;internal set;

        }
        /// <summary>
        /// Property Description:  gsm
        /// ProtoType Reference : InterRATMeasQuantity_r8.gsm
        /// SubCategory: Optional                                                             
        /// </summary>
        public IeInterRATMeasQuantity_r8.Taggsm Optionalgsm{ get; internal set; }
        /// <summary>
        /// Property Description:  is_2000
        /// ProtoType Reference : InterRATMeasQuantity_r8.is_2000
        /// SubCategory: Optional                                                             
        /// </summary>
        public IeInterRATMeasQuantity_r8.Tagis_2000 Optionalis_2000{ get; internal set; }
        /// <summary>
        /// Property Description:  e_UTRA
        /// ProtoType Reference : InterRATMeasQuantity_r8.e_UTRA
        /// SubCategory: Optional                                                             
        /// </summary>
        public IeInterRATMeasQuantity_r8.Tage_UTRA Optionale_UTRA{ get; internal set; }
        /// <summary>
        /// Property Description:  bitmap for optional MeasQuantityUTRANQualityEstimate
        /// ProtoType Reference : InterRATMeasQuantity_r8                                                             
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags 
        {get;internal set;

        }
    }
}

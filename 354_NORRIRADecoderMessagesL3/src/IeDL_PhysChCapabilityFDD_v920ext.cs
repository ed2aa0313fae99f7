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
/// Description                  : IeDL_PhysChCapabilityFDD_v920ext class
/// Mandatory for version        : Minimum supported 3.12.0 and above
/// Conditionally mandatory      : 
///</summary>

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeDL_PhysChCapabilityFDD_v920ext
    {
        #region Decode

    /// <summary>
    /// 
    /// Function     : IeDL_PhysChCapabilityFDD_v920ext.Decode()
    /// Module       : Decoder.Messages.L3
    /// Project      : .NET 
    /// File         : IeDL_PhysChCapabilityFDD_v920ext.cs 
    ///  
    /// Description  : Decodes IeDL_PhysChCapabilityFDD_v920ext IE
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
            //sequence : IeDL_PhysChCapabilityFDD_v920ext
            IeAsn1OptionalBitmap decodedObjectBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            decodedObjectBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            {
                BitmapOfOptionalFlags = decodedObjectBitmapOfOptionalFlags;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeHSDSCH_physical_layer_category_ext3 decodedObjecthsdsch_physical_layer_category_ext3 = new IeHSDSCH_physical_layer_category_ext3();
                decodedObjecthsdsch_physical_layer_category_ext3.Decode(frame, cursor, context);
                {
                    Optionalhsdsch_physical_layer_category_ext3 = decodedObjecthsdsch_physical_layer_category_ext3;
                }

            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDummyIE decodedObjectsupportOfMimoOnlySingleStream = new IeDummyIE();
                decodedObjectsupportOfMimoOnlySingleStream.Decode(frame, cursor, context);
                {
                    OptionalsupportOfMimoOnlySingleStream = decodedObjectsupportOfMimoOnlySingleStream;
                }

            }
        }
        #endregion
        /// <summary>
        /// Property Description:  hsdsch_physical_layer_category_ext3
        /// ProtoType Reference : IeDL_PhysChCapabilityFDD_v920ext.hsdsch_physical_layer_category_ext3
        /// SubCategory: Optional                                                             
        /// </summary>
        public IeHSDSCH_physical_layer_category_ext3 Optionalhsdsch_physical_layer_category_ext3{ get; internal set; }/// <summary>
        /// Property Description:  supportOfMimoOnlySingleStream
        /// ProtoType Reference : IeDL_PhysChCapabilityFDD_v920ext.supportOfMimoOnlySingleStream
        /// SubCategory: Optional                                                             
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportOfMimoOnlySingleStream{ get; internal set; }
        //IEs:{hsdsch-physical-layer-category-ext3 OPTIONAL, supportOfMimoOnlySingleStream OPTIONAL}
        /// <summary>
        /// Property Description: bitmap for optional hsdschphysicallayercategoryext3, supportOfMimoOnlySingleStream
        /// ProtoType Reference : IeDL_PhysChCapabilityFDD_v920ext                                                             
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags 
        {get;internal set;

        }
    }
}

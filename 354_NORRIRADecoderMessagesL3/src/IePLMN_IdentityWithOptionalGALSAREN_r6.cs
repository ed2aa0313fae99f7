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
/// Description                  : IePLMN_IdentityWithOptionalGALSAREN_r6 class
/// Mandatory for version        : Minimum supported 3.12.0 and above
/// Conditionally mandatory      : 
///</summary>

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePLMN_IdentityWithOptionalGALSAREN_r6
    {
        #region Decode

    /// <summary>
    /// 
    /// Function     : IePLMN_IdentityWithOptionalGALSAREN_r6.Decode()
    /// Module       : Decoder.Messages.L3
    /// Project      : .NET 
    /// File         : IePLMN_IdentityWithOptionalGALSAREN_r6.cs 
    ///  
    /// Description  : Decodes IePLMN_IdentityWithOptionalGALSAREN_r6 IE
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
            //sequence : IePLMN_IdentityWithOptionalGALSAREN_r6
            IeAsn1OptionalBitmap decodedObjectBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            decodedObjectBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            {
                BitmapOfOptionalFlags = decodedObjectBitmapOfOptionalFlags;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeGALSAREN decodedObjectmcc = new IeGALSAREN();
                decodedObjectmcc.Decode(frame, cursor, context);
                {
                    Optionalmcc = decodedObjectmcc;
                }

            }
            IeMNC decodedObjectmnc = new IeMNC();
            decodedObjectmnc.Decode(frame, cursor, context);
            {
                mnc = decodedObjectmnc;
            }
        }
        #endregion
        //IEs:{galsaren OPTIONAL, mnc }
        /// <summary>
        /// Property Description:  galsaren
        /// ProtoType Reference : PLMN_IdentityWithOptionalGALSAREN_r6.galsaren
        /// SubCategory: Optional                                                             
        /// </summary>
        public IeGALSAREN Optionalmcc{ get; internal set; }
        /// <summary>
        /// Property Description:  mnc
        /// ProtoType Reference : PLMN_IdentityWithOptionalGALSAREN_r6.mnc                                                             
        /// </summary>
        public IeMNC mnc 
        {get;internal set;

        }
        /// <summary>
        /// Property Description:  bitmap for optional GALSAREN
        /// ProtoType Reference : PLMN_IdentityWithOptionalGALSAREN_r6                                                             
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags 
        {get;internal set;

        }
    }
}

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{/// <summary>
/// Class Info:
/// Description                  : IeRB_InformationSetupList class
/// Mandatory for version        : Minimum supported 3.12.0 and above
/// Conditionally mandatory      : 
///</summary>

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeRB_InformationSetupList
    {
        #region Decode

    /// <summary>
    /// 
    /// Function     : IeRB_InformationSetupList.Decode()
    /// Module       : Decoder.Messages.L3
    /// Project      : .NET 
    /// File         : IeRB_InformationSetupList.cs 
    ///  
    /// Description  : Decodes IeRB_InformationSetupList IE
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
            //sequenceOf : IeRB_InformationSetupList
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int listLen = (_sequence_1_size > 8) ? (int)8 : _sequence_1_size; 
            var listból = new List<IeRB_InformationSetup>(listLen);
            for (int i = 0; i < 8 && i < _sequence_1_size; i++)
            {
                IeRB_InformationSetup decodedObjectsequence_RB_InformationSetup = new IeRB_InformationSetup();

                decodedObjectsequence_RB_InformationSetup.Decode(frame, cursor, context);
                listból.Add(decodedObjectsequence_RB_InformationSetup);
            }
            _sequence_1 = new ReadOnlyCollection<IeRB_InformationSetup>(listból);
        }
        #endregion
        /// <summary>
        /// Property Description: Size
        /// ProtoType Reference : RB_InformationSetupList                 
        /// </summary>
        public byte _sequence_1_size 
        {get;internal set;

        }

        /// <summary>
        /// Property Description: sequence_of_Container
        /// ProtoType Reference : RB_InformationSetupList                                                             
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<IeRB_InformationSetup > m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeRB_InformationSetup> _sequence_1
        {
            get{ if (m__sequence_1 == null)   {
            m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeRB_InformationSetup>(new List<IeRB_InformationSetup> ());
            }
            return m__sequence_1;}
            internal set {m__sequence_1 = value;} 
        }
    }
}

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
/// Description                  : IeFreqIndexListForEnhancedMeas class
/// Mandatory for version        : Minimum supported 3.12.0 and above
/// Conditionally mandatory      : 
///</summary>

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeFreqIndexListForEnhancedMeas
    {
        #region Decode

    /// <summary>
    /// 
    /// Function     : IeFreqIndexListForEnhancedMeas.Decode()
    /// Module       : Decoder.Messages.L3
    /// Project      : .NET 
    /// File         : IeFreqIndexListForEnhancedMeas.cs 
    ///  
    /// Description  : Decodes IeFreqIndexListForEnhancedMeas IE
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
            //sequenceOf : IeFreqIndexListForEnhancedMeas
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 1);
            int listLen = (_sequence_1_size > 2) ? (int)2 : _sequence_1_size; 
            var listból = new List<IeFrequencyIndexForEnhancedMeas>(listLen);
            for (int i = 0; i < 2 && i < _sequence_1_size; i++)
            {
                IeFrequencyIndexForEnhancedMeas decodedObjectsequence_FrequencyIndexForEnhancedMeas = new IeFrequencyIndexForEnhancedMeas();

                decodedObjectsequence_FrequencyIndexForEnhancedMeas.Decode(frame, cursor, context);
                listból.Add(decodedObjectsequence_FrequencyIndexForEnhancedMeas);
            }
            _sequence_1 = new ReadOnlyCollection<IeFrequencyIndexForEnhancedMeas>(listból);
        }
        #endregion
        /// <summary>
        /// Property Description: Size
        /// ProtoType Reference : FreqIndexListForEnhancedMeas                 
        /// </summary>
        public byte _sequence_1_size 
        {get;internal set;

        }

        /// <summary>
        /// Property Description: sequence_of_Container
        /// ProtoType Reference : FreqIndexListForEnhancedMeas                                                             
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<IeFrequencyIndexForEnhancedMeas > m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeFrequencyIndexForEnhancedMeas> _sequence_1
        {
            get{ if (m__sequence_1 == null)   {
            m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeFrequencyIndexForEnhancedMeas>(new List<IeFrequencyIndexForEnhancedMeas> ());
            }
            return m__sequence_1;}
            internal set {m__sequence_1 = value;} 
        }
    }
}

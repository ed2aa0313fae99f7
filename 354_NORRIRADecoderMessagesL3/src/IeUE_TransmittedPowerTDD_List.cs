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
/// Description                  : IeUE_TransmittedPowerTDD_List class
/// Mandatory for version        : Minimum supported 3.12.0 and above
/// Conditionally mandatory      : 
///</summary>

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUE_TransmittedPowerTDD_List
    {
        #region Decode

    /// <summary>
    /// 
    /// Function     : IeUE_TransmittedPowerTDD_List.Decode()
    /// Module       : Decoder.Messages.L3
    /// Project      : .NET 
    /// File         : IeUE_TransmittedPowerTDD_List.cs 
    ///  
    /// Description  : Decodes IeUE_TransmittedPowerTDD_List IE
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
            //sequenceOf : IeUE_TransmittedPowerTDD_List
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            int listLen = (_sequence_1_size > 14) ? (int)14 : _sequence_1_size; 
            var listból = new List<IeUE_TransmittedPower>(listLen);
            for (int i = 0; i < 14 && i < _sequence_1_size; i++)
            {
                IeUE_TransmittedPower decodedObjectsequence_UE_TransmittedPower = new IeUE_TransmittedPower();

                decodedObjectsequence_UE_TransmittedPower.Decode(frame, cursor, context);
                listból.Add(decodedObjectsequence_UE_TransmittedPower);
            }
            _sequence_1 = new ReadOnlyCollection<IeUE_TransmittedPower>(listból);
        }
        #endregion
        /// <summary>
        /// Property Description: Size
        /// ProtoType Reference : UE_TransmittedPowerTDD_List                 
        /// </summary>
        public byte _sequence_1_size 
        {get;internal set;

        }

        /// <summary>
        /// Property Description: sequence_of_Container
        /// ProtoType Reference : UE_TransmittedPowerTDD_List                                                             
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<IeUE_TransmittedPower > m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeUE_TransmittedPower> _sequence_1
        {
            get{ if (m__sequence_1 == null)   {
            m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUE_TransmittedPower>(new List<IeUE_TransmittedPower> ());
            }
            return m__sequence_1;}
            internal set {m__sequence_1 = value;} 
        }
    }
}

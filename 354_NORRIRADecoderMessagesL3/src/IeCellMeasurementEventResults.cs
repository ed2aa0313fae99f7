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
/// Description                  : IeCellMeasurementEventResults class
/// Mandatory for version        : Minimum supported 3.12.0 and above
/// Conditionally mandatory      : 
///</summary>

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCellMeasurementEventResults
    {
    //local type : Tagfdd
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class Tagfdd
    {
        /// <summary>
        /// 
        /// Function     : Tagfdd.Decode()
        /// Module       : Decoder.Messages.L3
        /// Project      : .NET 
        /// File         : IeCellMeasurementEventResults.cs 
        ///  
        /// Description  : Decodes IeCellMeasurementEventResults IE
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
            //sequenceOf : Tagfdd
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            int listLen = (_sequence_1_size > 32) ? (int)32 : _sequence_1_size; 
            var listból = new List<IePrimaryCPICH_Info>(listLen);
            for (int i = 0; i < 32 && i < _sequence_1_size; i++)
            {
                IePrimaryCPICH_Info decodedObjectsequence_PrimaryCPICH_Info = new IePrimaryCPICH_Info();

                decodedObjectsequence_PrimaryCPICH_Info.Decode(frame, cursor, context);
                listból.Add(decodedObjectsequence_PrimaryCPICH_Info);
            }
            _sequence_1 = new ReadOnlyCollection<IePrimaryCPICH_Info>(listból);
        }
        /// <summary>
        /// Property Description: Size
        /// ProtoType Reference : CellMeasurementEventResults.fdd                 
        /// </summary>
        public byte _sequence_1_size 
        {get;internal set;

        }

        /// <summary>
        /// Property Description: sequence_of_Container
        /// ProtoType Reference : CellMeasurementEventResults.fdd                                                             
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<IePrimaryCPICH_Info > m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IePrimaryCPICH_Info> _sequence_1
        {
            get{ if (m__sequence_1 == null)   {
            m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IePrimaryCPICH_Info>(new List<IePrimaryCPICH_Info> ());
            }
            return m__sequence_1;}
            internal set {m__sequence_1 = value;} 
        }
    }

    //local type : Tagtdd
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class Tagtdd
    {
        /// <summary>
        /// 
        /// Function     : Tagtdd.Decode()
        /// Module       : Decoder.Messages.L3
        /// Project      : .NET 
        /// File         : IeCellMeasurementEventResults.cs 
        ///  
        /// Description  : Decodes IeCellMeasurementEventResults IE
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
            //sequenceOf : Tagtdd
            _sequence_2_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            int listLen = (_sequence_2_size > 32) ? (int)32 : _sequence_2_size; 
            var listból = new List<IePrimaryCCPCH_Info>(listLen);
            for (int i = 0; i < 32 && i < _sequence_2_size; i++)
            {
                IePrimaryCCPCH_Info decodedObjectsequence_PrimaryCCPCH_Info = new IePrimaryCCPCH_Info();

                decodedObjectsequence_PrimaryCCPCH_Info.Decode(frame, cursor, context);
                listból.Add(decodedObjectsequence_PrimaryCCPCH_Info);
            }
            _sequence_2 = new ReadOnlyCollection<IePrimaryCCPCH_Info>(listból);
        }
        /// <summary>
        /// Property Description: Size
        /// ProtoType Reference : CellMeasurementEventResults.tdd                 
        /// </summary>
        public byte _sequence_2_size 
        {get;internal set;

        }

        /// <summary>
        /// Property Description: sequence_of_Container
        /// ProtoType Reference : CellMeasurementEventResults.tdd                                                             
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<IePrimaryCCPCH_Info > m__sequence_2;
        public System.Collections.ObjectModel.ReadOnlyCollection<IePrimaryCCPCH_Info> _sequence_2
        {
            get{ if (m__sequence_2 == null)   {
            m__sequence_2 = new System.Collections.ObjectModel.ReadOnlyCollection<IePrimaryCCPCH_Info>(new List<IePrimaryCCPCH_Info> ());
            }
            return m__sequence_2;}
            internal set {m__sequence_2 = value;} 
        }
    }
      #region Decode

    /// <summary>
    /// 
    /// Function     : IeCellMeasurementEventResults.Decode()
    /// Module       : Decoder.Messages.L3
    /// Project      : .NET 
    /// File         : IeCellMeasurementEventResults.cs 
    ///  
    /// Description  : Decodes IeCellMeasurementEventResults IE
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
            //sequence : IeCellMeasurementEventResults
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
                Tagtdd decodedObjecttdd = new Tagtdd();
                decodedObjecttdd.Decode(frame, cursor, context);
                {
                    Optionaltdd = decodedObjecttdd;
                }

            }
            break;
            }
        }
        #endregion
        /// <summary>
        /// Property Description:  TYPE
        /// ProtoType Reference : CellMeasurementEventResults                                                             
        /// </summary>
        public byte _choice_2 
        {get;internal set;

        }
        /// <summary>
        /// Property Description:  fdd
        /// ProtoType Reference : CellMeasurementEventResults.fdd
        /// SubCategory: Optional                                                             
        /// </summary>
        public IeCellMeasurementEventResults.Tagfdd Optionalfdd{ get; internal set; }
        /// <summary>
        /// Property Description:  tdd
        /// ProtoType Reference : CellMeasurementEventResults.tdd
        /// SubCategory: Optional                                                             
        /// </summary>
        public IeCellMeasurementEventResults.Tagtdd Optionaltdd{ get; internal set; }
    }
}

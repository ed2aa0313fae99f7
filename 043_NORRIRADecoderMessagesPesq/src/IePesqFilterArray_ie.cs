namespace NORRIRA.Decoder.Messages.Pesq
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel; 		//Cursor, DataFrame, DataBitConverter
    using NORRIRA.Decoder.Framework; 		//IDecoder, DecoderContext

    /// <summary>
    /// Class for decoding of ie IePesqFilterArray_ie.
    /// </summary>
    /// <remarks>
    /// Description from Source Material: 
    /// 20.101  IePesqFilterArray_ie
    /// 
    /// Information Element Name: IePesqFilterArray_ie
    /// 
    /// Description: The parameter describing the filter characteristics used in time alignment by PESQ.
    /// 
    /// Type: integer
    /// 
    /// Presence: Mandatory
    /// 
    /// Source: PESQ
    /// 
    /// Range: 0-4294967294
    /// 
    /// Resolution: 1
    /// 
    /// Unit: none
    /// 
    /// SignificantBits: 32
    /// 
    /// SecondaryBits: N/A
    /// 
    /// SizeBits: 352
    /// 
    /// Valid For: NORRIRA_Investigation_12 and later
    /// 
    /// Changed In: NORRIRA_Investigation_12.0
    /// 
    /// Note: None
    /// </remarks>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePesqFilterArray_ie
    {
        private ReadOnlyCollection<uint> m_filterValue_array;
        /// <summary>
        /// The FilterValue_array ie filed could be read (and clear).
        /// 
        /// < Mandatory size: 11>
        /// </summary> 
        public ReadOnlyCollection<uint> FilterValue_array
        {
            get
            {
                if (this.m_filterValue_array == null)
                {
                    this.m_filterValue_array = new ReadOnlyCollection<uint>(new List<uint>());
                }
                return this.m_filterValue_array;
            }
            internal set
            {
                this.m_filterValue_array = value;
            }
        }
        /// <summary>
        /// Decodes this instance of Ie
        /// </summary>
        /// <param name="frame">The data bits that should be decoded.</param>
        /// <param name="cursor">The cursor to use.</param>
        /// <param name="context">The DecoderContext this instance belongs to</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<uint> lFilterValue_array = new List<uint>(11);
            for (int i = 0; i < 11; i++)
            {
                if (cursor.BitsLeft <= 31)
                {
                    break; //out of range
                }
                lFilterValue_array.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            this.FilterValue_array = new ReadOnlyCollection<uint>(lFilterValue_array);
        }
    }

} // NORRIRA.Decoder.Messages.Pesq

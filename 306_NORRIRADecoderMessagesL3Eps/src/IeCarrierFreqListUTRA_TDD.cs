namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>Sequence of: IeCarrierFreqListUTRA_TDD
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCarrierFreqListUTRA_TDD
    {
        
        private ReadOnlyCollection<IeCarrierFreqUTRA_TDD> m__sequence_1;
        
        private Byte m__sequence_1_size;
        
        /// <summary> This attribute corresponds to _sequence_1_size.</summary>
        /// <value> Summary of _sequence_1_size</value>
        public Byte _sequence_1_size
        {
            get { return this.m__sequence_1_size; }
            internal set { this.m__sequence_1_size = value; }
        }
        
        /// <summary> This attribute corresponds to _sequence_1.</summary>
        /// <value> Summary of _sequence_1</value>
        public ReadOnlyCollection<IeCarrierFreqUTRA_TDD> _sequence_1
        {
            get 
            { 
                if ((this.m__sequence_1 == null))
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeCarrierFreqUTRA_TDD>(new List<IeCarrierFreqUTRA_TDD>());
                }
                return this.m__sequence_1; 
            }
            internal set { this.m__sequence_1 = value; }
        }

        /// <summary> Decodes information for  Sequence</summary>
        /// <param name="frame">DataFrame that has all the bits</param>
        /// <param name="cursor">Pointer to the current bit</param>
        /// <param name="context">Pointer to the current context</param>
        /// <returns >Void</returns>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = ((byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1)));
            int capacity = System.Math.Min(16, ((int)(this._sequence_1_size)));
            List<IeCarrierFreqUTRA_TDD> SequenceOf = new List<IeCarrierFreqUTRA_TDD>(capacity);
            for (int i = 0; ((i < 16) 
                        && (i < this._sequence_1_size)); i = (i + 1))
            {
                IeCarrierFreqUTRA_TDD ie = new IeCarrierFreqUTRA_TDD();
                ie.Decode(frame, cursor, context);
                SequenceOf.Add(ie);
            }
            this._sequence_1 = new ReadOnlyCollection<IeCarrierFreqUTRA_TDD>(SequenceOf);
        }
    }
}

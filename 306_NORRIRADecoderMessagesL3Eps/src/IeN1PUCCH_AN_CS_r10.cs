namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// This class (<b>IeN1PUCCH_AN_CS_r10</b>) houses the decoding of the IE ('N1PUCCH-AN-CS-r10') <b>Description:</b>The E-UTRAN can configure up to four ANRs with the same N1,p for UE. The assignment of more than one ANRs is not applicable for SPS configurations. The implicit release after a certain number of empty transmission is supported.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeN1PUCCH_AN_CS_r10
    {
        /// <summary>
        /// m__sequence_1 (element in sequence-of: 'sequence').
        /// </summary>
        private ReadOnlyCollection<ushort> m__sequence_1;
    
        /// <summary>
        /// m__sequence_1_size (sequence-of size).
        /// </summary>
        private byte m__sequence_1_size;

        /// <summary>
        /// Gets the _sequence_1_size (sequence-of size).
        /// </summary>
        public byte _sequence_1_size
        {
            get
            {
                return this.m__sequence_1_size;
            }
            
            internal set
            {
                this.m__sequence_1_size = value;
            }
        }

        /// <summary>
        /// Gets the _sequence_1 (element in sequence-of: 'sequence').
        /// </summary>
        public ReadOnlyCollection<ushort> _sequence_1
        {
            get
            {
                if ( this.m__sequence_1 == null )
                {
                    this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return this.m__sequence_1;
            }
            
            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        /// <summary>
        /// The decoded code of the IE.
        /// </summary>
        /// <param name="frame">The Frame instance that contains the data to be decoded.</param>
        /// <param name="cursor">The current position into the frame.Data structure.</param>
        /// <param name="context">The DecoderContext instance to use when evaluating this frame.</param>
        public void Decode(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            List<ushort> m__sequence_1List;
            this._sequence_1_size = (byte)(((byte)((DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2 ) + 1))));
            m__sequence_1List = new List<ushort>( ( this._sequence_1_size <= 4 ) ? this._sequence_1_size : 4 );
            int i = 0;
            while ( ( i < 4 ) && ( i < this._sequence_1_size ) )
            {
                m__sequence_1List.Add( (ushort)( ((ushort)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 11 ))));
                i++;
            }
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(m__sequence_1List);
            return;
        }
    }
}

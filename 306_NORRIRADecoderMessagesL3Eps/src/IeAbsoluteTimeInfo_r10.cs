namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// This class (<b>IeAbsoluteTimeInfo_r10</b>) houses the decoding of the IE ('AbsoluteTimeInfo-r10') <b>Description:</b>The IE UTC-Time is used to signal the UTC time in units 10ms since 0h 1st January 1900, i.e. Tutc(m).
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAbsoluteTimeInfo_r10
    {
        /// <summary>
        /// m__BitStringArray_AbsoluteTimeInfo_r10 (BS(0..47)).
        /// </summary>
        private ReadOnlyCollection<byte> m__BitStringArray_AbsoluteTimeInfo_r10;

        /// <summary>
        /// Gets the _BitStringArray_AbsoluteTimeInfo_r10 (BS(0..47)).
        /// </summary>
        public ReadOnlyCollection<byte> _BitStringArray_AbsoluteTimeInfo_r10
        {
            get
            {
                if ( this.m__BitStringArray_AbsoluteTimeInfo_r10 == null )
                {
                    this.m__BitStringArray_AbsoluteTimeInfo_r10 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m__BitStringArray_AbsoluteTimeInfo_r10;
            }
            
            internal set
            {
                this.m__BitStringArray_AbsoluteTimeInfo_r10 = value;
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
            List<byte> m__AbsoluteTimeInfo_r10List = new List<byte>(48);
            int i = 0;
            while ( ( i < 48 ) )
            {
                m__AbsoluteTimeInfo_r10List.Add( (byte)( ((byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ))));
                i++;
            }
            this._BitStringArray_AbsoluteTimeInfo_r10 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(m__AbsoluteTimeInfo_r10List);
        }
    }
}

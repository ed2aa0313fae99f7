namespace NORRIRA.Decoder.Messages.Drt
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Represents the decoded <see cref="IeUlMapCidData" /> element.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    public class IeUlMapCidData
    {
        /// <summary>
        /// Gets or sets the cid.
        /// </summary>
        /// <value>The cid.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeUlMapCidData.Cid"/>
        public ushort Cid
        {
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get;

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set;
        }

        /// <summary>
        /// Gets or sets the uiuc.
        /// </summary>
        /// <value>The uiuc.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeUlMapCidData.Uiuc"/>
        public ushort Uiuc
        {
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get;

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set;
        }

        /// <summary>
        /// Gets or sets the matrix ind.
        /// </summary>
        /// <value>The matrix ind.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeUlMapCidData.MatrixInd"/>
        public ushort MatrixInd
        {
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get;

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set;
        }

        /// <summary>
        /// Gets or sets the pilot pattern ind.
        /// </summary>
        /// <value>The pilot pattern ind.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeUlMapCidData.PilotPatternInd"/>
        public ushort PilotPatternInd
        {
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get;

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set;
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param><param name="cursor">The cursor.</param><param name="context">The context.</param>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeUlMapCidData.Decode(NORRIRA.DataModel.DataFrame,NORRIRA.DataModel.Cursor,NORRIRA.Decoder.Framework.DecoderContext)"/>
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            MatrixInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            PilotPatternInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NORRIRA.Decoder.Messages.Drt.IeUlMapCidData.IeUlMapCidData" /> class.
        /// </summary>
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public IeUlMapCidData()
        {
        }
    }
}

namespace NORRIRA.Decoder.Messages.Drt
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Represents the decoded <see cref="IeDlMapLayerDataEnhanced" /> element.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    public class IeDlMapLayerDataEnhanced
    {
        /// <summary>
        /// Gets or sets the cqi ch id.
        /// </summary>
        /// <value>The cqi ch id.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeDlMapLayerDataEnhanced.CqiChId"/>
        public ushort CqiChId
        {
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get;

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set;
        }

        /// <summary>
        /// Gets or sets the layer index.
        /// </summary>
        /// <value>The layer index.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeDlMapLayerDataEnhanced.LayerIndex"/>
        public ushort LayerIndex
        {
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get;

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set;
        }

        /// <summary>
        /// Gets or sets the diuc.
        /// </summary>
        /// <value>The diuc.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeDlMapLayerDataEnhanced.Diuc"/>
        public ushort Diuc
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
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeDlMapLayerDataEnhanced.Decode(NORRIRA.DataModel.DataFrame,NORRIRA.DataModel.Cursor,NORRIRA.Decoder.Framework.DecoderContext)"/>
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CqiChId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            LayerIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}

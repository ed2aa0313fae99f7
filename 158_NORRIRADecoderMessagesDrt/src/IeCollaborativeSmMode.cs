namespace NORRIRA.Decoder.Messages.Drt
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Represents the decoded <see cref="IeCollaborativeSmMode" /> element.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    public class IeCollaborativeSmMode
    {
        /// <summary>
        /// Gets or sets the collaborative sm.
        /// </summary>
        /// <value>The collaborative sm.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeCollaborativeSmMode.COLLABORATIVE_SM"/>
        public uint COLLABORATIVE_SM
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
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeCollaborativeSmMode.Decode(NORRIRA.DataModel.DataFrame,NORRIRA.DataModel.Cursor,NORRIRA.Decoder.Framework.DecoderContext)"/>
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            COLLABORATIVE_SM = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NORRIRA.Decoder.Messages.Drt.IeCollaborativeSmMode.IeCollaborativeSmMode" /> class.
        /// </summary>
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public IeCollaborativeSmMode()
        {
        }
    }
}

namespace NORRIRA.Decoder.Messages.Drt
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Represents the decoded <see cref="IeCidVec" /> element.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    public class IeCidVec
    {
        /// <summary>
        /// Gets or sets the number of cid.
        /// </summary>
        /// <value>The number of cid.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeCidVec.numberOfCid"/>
        public ushort numberOfCid
        {
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get;

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set;
        }

        private ReadOnlyCollection<ushort> m_cidList;

        /// <summary>
        /// Gets or sets the cid list.
        /// </summary>
        /// <value>The cid list.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeCidVec.CidList"/>
        public ReadOnlyCollection<ushort> CidList
        {
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get
            {
                if (m_cidList == null)
                {
                    m_cidList = new ReadOnlyCollection<ushort>(new List<ushort>());
                }

                return m_cidList;
            }

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set
            {
                m_cidList = value;
            }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param><param name="cursor">The cursor.</param><param name="context">The context.</param>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeCidVec.Decode(NORRIRA.DataModel.DataFrame,NORRIRA.DataModel.Cursor,NORRIRA.Decoder.Framework.DecoderContext)"/>
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            numberOfCid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            int capacity;
            if (numberOfCid > 65536)
                capacity = (int)65536;
            else
                capacity = (int)numberOfCid;
            List<ushort> cidList = new List<ushort>(capacity);

            for (uint i = 0; (i < 65536) && (i < numberOfCid); i++)
            {
                cidList.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            }

            CidList = new ReadOnlyCollection<ushort>(cidList);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NORRIRA.Decoder.Messages.Drt.IeCidVec.IeCidVec" /> class.
        /// </summary>
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public IeCidVec()
        {
        }
    }
}

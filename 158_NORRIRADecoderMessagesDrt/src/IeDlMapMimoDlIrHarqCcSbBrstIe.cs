namespace NORRIRA.Decoder.Messages.Drt
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Represents the decoded <see cref="IeDlMapMimoDlIrHarqCcSbBrstIe" /> element.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    public class IeDlMapMimoDlIrHarqCcSbBrstIe
    {
        /// <summary>
        /// Gets or sets the number sub burst.
        /// </summary>
        /// <value>The number sub burst.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlIrHarqCcSbBrstIe.NumSubBurst"/>
        public ushort NumSubBurst
        {
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get;

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set;
        }

        /// <summary>
        /// Gets or sets the num ack channel.
        /// </summary>
        /// <value>The num ack channel.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlIrHarqCcSbBrstIe.NumAckChannel"/>
        public ushort NumAckChannel
        {
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get;

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set;
        }

        /// <summary>
        /// Gets or sets the number of dl map mimo dl ir harq cc data.
        /// </summary>
        /// <value>The number of dl map mimo dl ir harq cc data.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlIrHarqCcSbBrstIe.numberOfDlMapMimoDlIrHarqCcData"/>
        public ushort numberOfDlMapMimoDlIrHarqCcData
        {
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get;

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set;
        }

        private ReadOnlyCollection<IeDlMapMimoDlIrHarqCcData> m_dlMapMimoDlIrHarqCcDataList;

        /// <summary>
        /// Gets or sets the dl map mimo dl ir harq cc data list.
        /// </summary>
        /// <value>The dl map mimo dl ir harq cc data list.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlIrHarqCcSbBrstIe.DlMapMimoDlIrHarqCcDataList"/>
        public ReadOnlyCollection<IeDlMapMimoDlIrHarqCcData> DlMapMimoDlIrHarqCcDataList
        {
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get
            {
                if (m_dlMapMimoDlIrHarqCcDataList == null)
                {
                    m_dlMapMimoDlIrHarqCcDataList = new ReadOnlyCollection<IeDlMapMimoDlIrHarqCcData>(new List<IeDlMapMimoDlIrHarqCcData>());
                }

                return m_dlMapMimoDlIrHarqCcDataList;
            }

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set
            {
                m_dlMapMimoDlIrHarqCcDataList = value;
            }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param><param name="cursor">The cursor.</param><param name="context">The context.</param>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlIrHarqCcSbBrstIe.Decode(NORRIRA.DataModel.DataFrame,NORRIRA.DataModel.Cursor,NORRIRA.Decoder.Framework.DecoderContext)"/>
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NumSubBurst = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            NumAckChannel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            numberOfDlMapMimoDlIrHarqCcData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            int capacity;
            if (numberOfDlMapMimoDlIrHarqCcData > 65536)
                capacity = (int)65536;
            else
                capacity = (int)numberOfDlMapMimoDlIrHarqCcData;
            List<IeDlMapMimoDlIrHarqCcData> ieDlMapMimoDlIrHarqCcDataList = new List<IeDlMapMimoDlIrHarqCcData>(capacity);

            for (uint i = 0; (i < 65536) && (i < numberOfDlMapMimoDlIrHarqCcData); i++)
            {
                IeDlMapMimoDlIrHarqCcData ieDecodedValue = new IeDlMapMimoDlIrHarqCcData();

                ieDecodedValue.Decode(frame, cursor, context);

                ieDlMapMimoDlIrHarqCcDataList.Add(ieDecodedValue);
            }

            DlMapMimoDlIrHarqCcDataList = new ReadOnlyCollection<IeDlMapMimoDlIrHarqCcData>(ieDlMapMimoDlIrHarqCcDataList);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlIrHarqCcSbBrstIe.IeDlMapMimoDlIrHarqCcSbBrstIe" /> class.
        /// </summary>
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public IeDlMapMimoDlIrHarqCcSbBrstIe()
        {
        }
    }
}

namespace NORRIRA.Decoder.Messages.Drt
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Represents the decoded <see cref="IeDlMapMacroDivEnhancedData" /> element.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    public class IeDlMapMacroDivEnhancedData
    {
        /// <summary>
        /// Gets or sets the permutation.
        /// </summary>
        /// <value>The permutation.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeDlMapMacroDivEnhancedData.Permutation"/>
        public IePermutationType3Bits Permutation
        {
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get;

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set;
        }

        /// <summary>
        /// Gets or sets the dl perm base.
        /// </summary>
        /// <value>The dl perm base.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeDlMapMacroDivEnhancedData.DlPermBase"/>
        public ushort DlPermBase
        {
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get;

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set;
        }

        /// <summary>
        /// Gets or sets the prbs id.
        /// </summary>
        /// <value>The prbs id.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeDlMapMacroDivEnhancedData.PrbsId"/>
        public ushort PrbsId
        {
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get;

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set;
        }

        /// <summary>
        /// Gets or sets the ofdma symbol offset.
        /// </summary>
        /// <value>The ofdma symbol offset.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeDlMapMacroDivEnhancedData.OfdmaSymbolOffset"/>
        public ushort OfdmaSymbolOffset
        {
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get;

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set;
        }

        /// <summary>
        /// Gets or sets the diuc change ind.
        /// </summary>
        /// <value>The diuc change ind.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeDlMapMacroDivEnhancedData.DiucChangeInd"/>
        public byte DiucChangeInd
        {
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get;

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set;
        }

        /// <summary>
        /// Gets or sets the boosting.
        /// </summary>
        /// <value>The boosting.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeDlMapMacroDivEnhancedData.Boosting"/>
        public IeBoostingType Boosting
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
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeDlMapMacroDivEnhancedData.Diuc"/>
        public ushort Diuc
        {
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get;

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set;
        }

        /// <summary>
        /// Gets or sets the num subchannels.
        /// </summary>
        /// <value>The num subchannels.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeDlMapMacroDivEnhancedData.NumSubchannels"/>
        public ushort NumSubchannels
        {
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get;

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set;
        }

        /// <summary>
        /// Gets or sets the num ofdma symbols.
        /// </summary>
        /// <value>The num ofdma symbols.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeDlMapMacroDivEnhancedData.NumOfdmaSymbols"/>
        public ushort NumOfdmaSymbols
        {
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get;

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set;
        }

        /// <summary>
        /// Gets or sets the rep coding ind.
        /// </summary>
        /// <value>The rep coding ind.</value>
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeDlMapMacroDivEnhancedData.RepCodingInd"/>
        public IeRepCodingIndType RepCodingInd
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
        /// <seealso cref="NORRIRA.Decoder.Messages.Drt.IeDlMapMacroDivEnhancedData.Decode(NORRIRA.DataModel.DataFrame,NORRIRA.DataModel.Cursor,NORRIRA.Decoder.Framework.DecoderContext)"/>
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IePermutationType3Bits ieDecodedValue0 = new IePermutationType3Bits();
            ieDecodedValue0.Decode(frame, cursor, context);
            Permutation = ieDecodedValue0;

            DlPermBase = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            PrbsId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            OfdmaSymbolOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            DiucChangeInd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            IeBoostingType ieDecodedValue5 = new IeBoostingType();
            ieDecodedValue5.Decode(frame, cursor, context);
            Boosting = ieDecodedValue5;

            Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            NumSubchannels = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            NumOfdmaSymbols = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            IeRepCodingIndType ieDecodedValue9 = new IeRepCodingIndType();
            ieDecodedValue9.Decode(frame, cursor, context);
            RepCodingInd = ieDecodedValue9;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NORRIRA.Decoder.Messages.Drt.IeDlMapMacroDivEnhancedData.IeDlMapMacroDivEnhancedData" /> class.
        /// </summary>
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public IeDlMapMacroDivEnhancedData()
        {
        }
    }
}

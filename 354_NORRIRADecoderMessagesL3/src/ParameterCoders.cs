namespace NORRIRA.Decoder.Messages.L3
{
    #region OverRide Namespaces

    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    #endregion

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    #region Class IeUE_Positioning_OTDOA_NeighbourCellList_r4
    /// <summary>
    /// Class IeUE_Positioning_OTDOA_NeighbourCellList_r4.
    /// Ie UE_Positioning_OTDOA_NeighbourCellList_r4
    /// </summary>
    public class IeUE_Positioning_OTDOA_NeighbourCellList_r4
    {
        /// <summary>
        ///Gets or sets
        /// </summary>
        private ReadOnlyCollection<IeUE_Positioning_OTDOA_NeighbourCellInfo_r4> m__sequence_1;

        /// <summary>
        /// Gets or sets _sequence_1_size
        /// </summary>
        public byte _sequence_1_size { get; internal set; }

        /// <summary>
        /// Gets or sets _sequence_1
        /// </summary>
        public ReadOnlyCollection<IeUE_Positioning_OTDOA_NeighbourCellInfo_r4> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeUE_Positioning_OTDOA_NeighbourCellInfo_r4>(new List<IeUE_Positioning_OTDOA_NeighbourCellInfo_r4>());
                }

                return this.m__sequence_1;
            }

            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        /// <summary>Decodes the specified frame.</summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            var items____sequence_1 = new List<IeUE_Positioning_OTDOA_NeighbourCellInfo_r4>(this._sequence_1_size > 32 ? 32 : this._sequence_1_size);
            for (var i = 0; i < 32 && i < this._sequence_1_size; i++)
            {
                var item____sequence_1 = new IeUE_Positioning_OTDOA_NeighbourCellInfo_r4();
                item____sequence_1.Decode(frame, cursor, context);
                items____sequence_1.Add(item____sequence_1);
            }

            this._sequence_1 = new ReadOnlyCollection<IeUE_Positioning_OTDOA_NeighbourCellInfo_r4>(items____sequence_1);
        }
    }
    #endregion

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    #region Class IeUL_PhysChCapabilityInfoTDD_128_v770ext
    /// <summary>
    /// Class IeUL_PhysChCapabilityInfoTDD_128_v770ext.
    /// Ie UL_PhysChCapabilityInfoTDD_128_v770ext
    /// </summary>
    public class IeUL_PhysChCapabilityInfoTDD_128_v770ext
    {
        /// <summary>
        /// Gets or sets the MaxPhysChPerTimeslot_LCR_r7
        /// </summary>
        public IeMaxPhysChPerTimeslot_LCR_r7 maxPhysChPerTimeslot { get; internal set; }

        /// <summary>Decodes the specified frame.</summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var locmaxPhysChPerTimeslot = new IeMaxPhysChPerTimeslot_LCR_r7();
            locmaxPhysChPerTimeslot.Decode(frame, cursor, context);
            this.maxPhysChPerTimeslot = locmaxPhysChPerTimeslot;
        }
    }
    #endregion

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    #region Class IeNewInterFreqCellSI_HCS_ECN0
    /// <summary>
    /// Class IeNewInterFreqCellSI_HCS_ECN0.
    /// Ie NewInterFreqCellSI_HCS_ECN0
    /// </summary>
    public class IeNewInterFreqCellSI_HCS_ECN0
    {
        /// <summary>
        /// Gets or sets the BitmapOfOptionalFlags
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// Gets or sets the InterFreqCellID
        /// </summary>
        public IeInterFreqCellID OptionalinterFreqCellID { get; internal set; }

        /// <summary>
        /// Gets or sets the FrequencyInfo
        /// </summary>
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }

        /// <summary>
        /// Gets or sets the CellInfo_SI_HCS_ECN0
        /// </summary>
        public IeCellInfoSI_HCS_ECN0 cellInfo { get; internal set; }

        /// <summary>Decodes the specified frame.</summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var locBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            locBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = locBitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var locOptionalinterFreqCellID = new IeInterFreqCellID();
                locOptionalinterFreqCellID.Decode(frame, cursor, context);
                this.OptionalinterFreqCellID = locOptionalinterFreqCellID;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var locOptionalfrequencyInfo = new IeFrequencyInfo();
                locOptionalfrequencyInfo.Decode(frame, cursor, context);
                this.OptionalfrequencyInfo = locOptionalfrequencyInfo;
            }

            var loccellInfo = new IeCellInfoSI_HCS_ECN0();
            loccellInfo.Decode(frame, cursor, context);
            this.cellInfo = loccellInfo;
        }
    }
    #endregion

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    #region Class IeNewIntraFreqCellSI_List_HCS_RSCP_LCR_r4
    /// <summary>
    /// Class IeNewIntraFreqCellSI_List_HCS_RSCP_LCR_r4.
    /// Ie NewIntraFreqCellSI_List_HCS_RSCP_LCR_r4
    /// </summary>
    public class IeNewIntraFreqCellSI_List_HCS_RSCP_LCR_r4
    {
        /// <summary>
        ///Gets or sets
        /// </summary>
        private ReadOnlyCollection<IeNewIntraFreqCellSI_HCS_RSCP_LCR_r4> m__sequence_1;

        /// <summary>
        /// Gets or sets _sequence_1_size
        /// </summary>
        public byte _sequence_1_size { get; internal set; }

        /// <summary>
        /// Gets or sets _sequence_1
        /// </summary>
        public ReadOnlyCollection<IeNewIntraFreqCellSI_HCS_RSCP_LCR_r4> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeNewIntraFreqCellSI_HCS_RSCP_LCR_r4>(new List<IeNewIntraFreqCellSI_HCS_RSCP_LCR_r4>());
                }

                return this.m__sequence_1;
            }

            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        /// <summary>Decodes the specified frame.</summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            var items____sequence_1 = new List<IeNewIntraFreqCellSI_HCS_RSCP_LCR_r4>(this._sequence_1_size > 32 ? 32 : this._sequence_1_size);
            for (var i = 0; i < 32 && i < this._sequence_1_size; i++)
            {
                var item____sequence_1 = new IeNewIntraFreqCellSI_HCS_RSCP_LCR_r4();
                item____sequence_1.Decode(frame, cursor, context);
                items____sequence_1.Add(item____sequence_1);
            }

            this._sequence_1 = new ReadOnlyCollection<IeNewIntraFreqCellSI_HCS_RSCP_LCR_r4>(items____sequence_1);
        }
    }
    #endregion

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    #region Class IeGANSSSatelliteInformationList_va40ext
    /// <summary>
    /// Class IeGANSSSatelliteInformationList_va40ext.
    /// Ie GANSSSatelliteInformationList_va40ext
    /// </summary>
    public class IeGANSSSatelliteInformationList_va40ext
    {
        /// <summary>
        ///Gets or sets
        /// </summary>
        private ReadOnlyCollection<IeGANSSSatelliteInformation_va40ext> m__sequence_1;

        /// <summary>
        /// Gets or sets _sequence_1_size
        /// </summary>
        public byte _sequence_1_size { get; internal set; }

        /// <summary>
        /// Gets or sets _sequence_1
        /// </summary>
        public ReadOnlyCollection<IeGANSSSatelliteInformation_va40ext> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeGANSSSatelliteInformation_va40ext>(new List<IeGANSSSatelliteInformation_va40ext>());
                }

                return this.m__sequence_1;
            }

            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        /// <summary>Decodes the specified frame.</summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
            var items____sequence_1 = new List<IeGANSSSatelliteInformation_va40ext>(this._sequence_1_size > 64 ? 64 : this._sequence_1_size);
            for (var i = 0; i < 64 && i < this._sequence_1_size; i++)
            {
                var item____sequence_1 = new IeGANSSSatelliteInformation_va40ext();
                item____sequence_1.Decode(frame, cursor, context);
                items____sequence_1.Add(item____sequence_1);
            }

            this._sequence_1 = new ReadOnlyCollection<IeGANSSSatelliteInformation_va40ext>(items____sequence_1);
        }
    }
    #endregion

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    #region Class IeMultiCarrier_HSDSCH_physical_layer_category_extension
    /// <summary>
    /// Class IeMultiCarrier_HSDSCH_physical_layer_category_extension.
    /// Ie MultiCarrier_HSDSCH_physical_layer_category_extension
    /// </summary>
    public class IeMultiCarrier_HSDSCH_physical_layer_category_extension
    {
        /// <summary>
        /// Gets or sets the MultiCarrier_HSDSCH_physical_layer_category_extension
        /// </summary>
        public byte MultiCarrier_HSDSCH_physical_layer_category_extension { get; internal set; }

        /// <summary>Decodes the specified frame.</summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.MultiCarrier_HSDSCH_physical_layer_category_extension = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
        }
    }
    #endregion

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    #region Class IeUE_Positioning_Accuracy
    /// <summary>
    /// Class IeUE_Positioning_Accuracy.
    /// Ie UE_Positioning_Accuracy
    /// </summary>
    public class IeUE_Positioning_Accuracy
    {
        /// <summary>
        ///Gets or sets
        /// </summary>
        private ReadOnlyCollection<byte> m__BitStringArray_UE_Positioning_Accuracy;

        /// <summary>
        /// Gets or sets _BitStringArray_UE_Positioning_Accuracy
        /// </summary>
        public ReadOnlyCollection<byte> _BitStringArray_UE_Positioning_Accuracy
        {
            get
            {
                if (this.m__BitStringArray_UE_Positioning_Accuracy == null)
                {
                    this.m__BitStringArray_UE_Positioning_Accuracy = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return this.m__BitStringArray_UE_Positioning_Accuracy;
            }

            internal set
            {
                this.m__BitStringArray_UE_Positioning_Accuracy = value;
            }
        }

        /// <summary>Decodes the specified frame.</summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
         var items_BitStringArray_UE_Positioning_Accuracy = new List<byte>(7);
            for (var i = 0; i < 7; i++)
            {
                var item_BitStringArray_UE_Positioning_Accuracy = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); // decoding fundamental unsigned bits.
                items_BitStringArray_UE_Positioning_Accuracy.Add((byte)item_BitStringArray_UE_Positioning_Accuracy);
            }

            this._BitStringArray_UE_Positioning_Accuracy = new ReadOnlyCollection<byte>(items_BitStringArray_UE_Positioning_Accuracy);
        }
    }
    #endregion

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    #region Class IeAvailableSignatures
    /// <summary>
    /// Class IeAvailableSignatures.
    /// Ie AvailableSignatures
    /// </summary>
    public class IeAvailableSignatures
    {
        /// <summary>
        /// Gets or sets the AvailableSignatures_signature15
        /// </summary>
        public byte AvailableSignatures_signature15 { get; internal set; }

        /// <summary>
        /// Gets or sets the AvailableSignatures_signature14
        /// </summary>
        public byte AvailableSignatures_signature14 { get; internal set; }

        /// <summary>
        /// Gets or sets the AvailableSignatures_signature13
        /// </summary>
        public byte AvailableSignatures_signature13 { get; internal set; }

        /// <summary>
        /// Gets or sets the AvailableSignatures_signature12
        /// </summary>
        public byte AvailableSignatures_signature12 { get; internal set; }

        /// <summary>
        /// Gets or sets the AvailableSignatures_signature11
        /// </summary>
        public byte AvailableSignatures_signature11 { get; internal set; }

        /// <summary>
        /// Gets or sets the AvailableSignatures_signature10
        /// </summary>
        public byte AvailableSignatures_signature10 { get; internal set; }

        /// <summary>
        /// Gets or sets the AvailableSignatures_signature9
        /// </summary>
        public byte AvailableSignatures_signature9 { get; internal set; }

        /// <summary>
        /// Gets or sets the AvailableSignatures_signature8
        /// </summary>
        public byte AvailableSignatures_signature8 { get; internal set; }

        /// <summary>
        /// Gets or sets the AvailableSignatures_signature7
        /// </summary>
        public byte AvailableSignatures_signature7 { get; internal set; }

        /// <summary>
        /// Gets or sets the AvailableSignatures_signature6
        /// </summary>
        public byte AvailableSignatures_signature6 { get; internal set; }

        /// <summary>
        /// Gets or sets the AvailableSignatures_signature5
        /// </summary>
        public byte AvailableSignatures_signature5 { get; internal set; }

        /// <summary>
        /// Gets or sets the AvailableSignatures_signature4
        /// </summary>
        public byte AvailableSignatures_signature4 { get; internal set; }

        /// <summary>
        /// Gets or sets the AvailableSignatures_signature3
        /// </summary>
        public byte AvailableSignatures_signature3 { get; internal set; }

        /// <summary>
        /// Gets or sets the AvailableSignatures_signature2
        /// </summary>
        public byte AvailableSignatures_signature2 { get; internal set; }

        /// <summary>
        /// Gets or sets the AvailableSignatures_signature1
        /// </summary>
        public byte AvailableSignatures_signature1 { get; internal set; }

        /// <summary>
        /// Gets or sets the AvailableSignatures_signature0
        /// </summary>
        public byte AvailableSignatures_signature0 { get; internal set; }

        /// <summary>Decodes the specified frame.</summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.AvailableSignatures_signature15 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.AvailableSignatures_signature14 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.AvailableSignatures_signature13 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.AvailableSignatures_signature12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.AvailableSignatures_signature11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.AvailableSignatures_signature10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.AvailableSignatures_signature9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.AvailableSignatures_signature8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.AvailableSignatures_signature7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.AvailableSignatures_signature6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.AvailableSignatures_signature5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.AvailableSignatures_signature4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.AvailableSignatures_signature3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.AvailableSignatures_signature2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.AvailableSignatures_signature1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.AvailableSignatures_signature0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
    #endregion

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    #region Class IeUE_Positioning_GANSS_EarthOrientPara
    /// <summary>
    /// Class IeUE_Positioning_GANSS_EarthOrientPara.
    /// Ie UE_Positioning_GANSS_EarthOrientPara
    /// </summary>
    public class IeUE_Positioning_GANSS_EarthOrientPara
    {
        /// <summary>
        ///Gets or sets
        /// </summary>
        private ReadOnlyCollection<byte> m__BitStringArray_teop;

        /// <summary>
        ///Gets or sets
        /// </summary>
        private ReadOnlyCollection<byte> m__BitStringArray_pmX;

        /// <summary>
        ///Gets or sets
        /// </summary>
        private ReadOnlyCollection<byte> m__BitStringArray_pmXdot;

        /// <summary>
        ///Gets or sets
        /// </summary>
        private ReadOnlyCollection<byte> m__BitStringArray_pmY;

        /// <summary>
        ///Gets or sets
        /// </summary>
        private ReadOnlyCollection<byte> m__BitStringArray_pmYdot;

        /// <summary>
        ///Gets or sets
        /// </summary>
        private ReadOnlyCollection<byte> m__BitStringArray_deltaUT1;

        /// <summary>
        ///Gets or sets
        /// </summary>
        private ReadOnlyCollection<byte> m__BitStringArray_deltaUT1dot;

        /// <summary>
        /// Gets or sets _BitStringArray_teop
        /// </summary>
        public ReadOnlyCollection<byte> _BitStringArray_teop
        {
            get
            {
                if (this.m__BitStringArray_teop == null)
                {
                    this.m__BitStringArray_teop = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return this.m__BitStringArray_teop;
            }

            internal set
            {
                this.m__BitStringArray_teop = value;
            }
        }

        /// <summary>
        /// Gets or sets _BitStringArray_pmX
        /// </summary>
        public ReadOnlyCollection<byte> _BitStringArray_pmX
        {
            get
            {
                if (this.m__BitStringArray_pmX == null)
                {
                    this.m__BitStringArray_pmX = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return this.m__BitStringArray_pmX;
            }

            internal set
            {
                this.m__BitStringArray_pmX = value;
            }
        }

        /// <summary>
        /// Gets or sets _BitStringArray_pmXdot
        /// </summary>
        public ReadOnlyCollection<byte> _BitStringArray_pmXdot
        {
            get
            {
                if (this.m__BitStringArray_pmXdot == null)
                {
                    this.m__BitStringArray_pmXdot = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return this.m__BitStringArray_pmXdot;
            }

            internal set
            {
                this.m__BitStringArray_pmXdot = value;
            }
        }

        /// <summary>
        /// Gets or sets _BitStringArray_pmY
        /// </summary>
        public ReadOnlyCollection<byte> _BitStringArray_pmY
        {
            get
            {
                if (this.m__BitStringArray_pmY == null)
                {
                    this.m__BitStringArray_pmY = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return this.m__BitStringArray_pmY;
            }

            internal set
            {
                this.m__BitStringArray_pmY = value;
            }
        }

        /// <summary>
        /// Gets or sets _BitStringArray_pmYdot
        /// </summary>
        public ReadOnlyCollection<byte> _BitStringArray_pmYdot
        {
            get
            {
                if (this.m__BitStringArray_pmYdot == null)
                {
                    this.m__BitStringArray_pmYdot = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return this.m__BitStringArray_pmYdot;
            }

            internal set
            {
                this.m__BitStringArray_pmYdot = value;
            }
        }

        /// <summary>
        /// Gets or sets _BitStringArray_deltaUT1
        /// </summary>
        public ReadOnlyCollection<byte> _BitStringArray_deltaUT1
        {
            get
            {
                if (this.m__BitStringArray_deltaUT1 == null)
                {
                    this.m__BitStringArray_deltaUT1 = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return this.m__BitStringArray_deltaUT1;
            }

            internal set
            {
                this.m__BitStringArray_deltaUT1 = value;
            }
        }

        /// <summary>
        /// Gets or sets _BitStringArray_deltaUT1dot
        /// </summary>
        public ReadOnlyCollection<byte> _BitStringArray_deltaUT1dot
        {
            get
            {
                if (this.m__BitStringArray_deltaUT1dot == null)
                {
                    this.m__BitStringArray_deltaUT1dot = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return this.m__BitStringArray_deltaUT1dot;
            }

            internal set
            {
                this.m__BitStringArray_deltaUT1dot = value;
            }
        }

        /// <summary>Decodes the specified frame.</summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var items_BitStringArray_teop = new List<byte>(16);
            for (var i = 0; i < 16; i++)
            {
                var item_BitStringArray_teop = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); // decoding fundamental unsigned bits.
                items_BitStringArray_teop.Add((byte)item_BitStringArray_teop);
            }

            this._BitStringArray_teop = new ReadOnlyCollection<byte>(items_BitStringArray_teop);
            var items_BitStringArray_pmX = new List<byte>(21);
            for (var i = 0; i < 21; i++)
            {
                var item_BitStringArray_pmX = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); // decoding fundamental unsigned bits.
                items_BitStringArray_pmX.Add((byte)item_BitStringArray_pmX);
            }

            this._BitStringArray_pmX = new ReadOnlyCollection<byte>(items_BitStringArray_pmX);
            var items_BitStringArray_pmXdot = new List<byte>(15);
            for (var i = 0; i < 15; i++)
            {
                var item_BitStringArray_pmXdot = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); // decoding fundamental unsigned bits.
                items_BitStringArray_pmXdot.Add((byte)item_BitStringArray_pmXdot);
            }

            this._BitStringArray_pmXdot = new ReadOnlyCollection<byte>(items_BitStringArray_pmXdot);
            var items_BitStringArray_pmY = new List<byte>(21);
            for (var i = 0; i < 21; i++)
            {
                var item_BitStringArray_pmY = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); // decoding fundamental unsigned bits.
                items_BitStringArray_pmY.Add((byte)item_BitStringArray_pmY);
            }

            this._BitStringArray_pmY = new ReadOnlyCollection<byte>(items_BitStringArray_pmY);
            var items_BitStringArray_pmYdot = new List<byte>(15);
            for (var i = 0; i < 15; i++)
            {
                var item_BitStringArray_pmYdot = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); // decoding fundamental unsigned bits.
                items_BitStringArray_pmYdot.Add((byte)item_BitStringArray_pmYdot);
            }

            this._BitStringArray_pmYdot = new ReadOnlyCollection<byte>(items_BitStringArray_pmYdot);
            var items_BitStringArray_deltaUT1 = new List<byte>(31);
            for (var i = 0; i < 31; i++)
            {
                var item_BitStringArray_deltaUT1 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); // decoding fundamental unsigned bits.
                items_BitStringArray_deltaUT1.Add((byte)item_BitStringArray_deltaUT1);
            }

            this._BitStringArray_deltaUT1 = new ReadOnlyCollection<byte>(items_BitStringArray_deltaUT1);
            var items_BitStringArray_deltaUT1dot = new List<byte>(19);
            for (var i = 0; i < 19; i++)
            {
                var item_BitStringArray_deltaUT1dot = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); // decoding fundamental unsigned bits.
                items_BitStringArray_deltaUT1dot.Add((byte)item_BitStringArray_deltaUT1dot);
            }

            this._BitStringArray_deltaUT1dot = new ReadOnlyCollection<byte>(items_BitStringArray_deltaUT1dot);
        }
    }
    #endregion

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    #region Class IeGSM_BA_Range
    /// <summary>
    /// Class IeGSM_BA_Range.
    /// Ie GSM_BA_Range
    /// </summary>
    public class IeGSM_BA_Range
    {
        /// <summary>
        /// Gets or sets the UARFCN
        /// </summary>
        public IeUARFCN gsmLowRangeUARFCN { get; internal set; }

        /// <summary>
        /// Gets or sets the UARFCN
        /// </summary>
        public IeUARFCN gsmUpRangeUARFCN { get; internal set; }

        /// <summary>Decodes the specified frame.</summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var locgsmLowRangeUARFCN = new IeUARFCN();
            locgsmLowRangeUARFCN.Decode(frame, cursor, context);
            this.gsmLowRangeUARFCN = locgsmLowRangeUARFCN;
            var locgsmUpRangeUARFCN = new IeUARFCN();
            locgsmUpRangeUARFCN.Decode(frame, cursor, context);
            this.gsmUpRangeUARFCN = locgsmUpRangeUARFCN;
        }
    }
    #endregion

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    #region Class IeNeighbourList
    /// <summary>
    /// Class IeNeighbourList.
    /// Ie NeighbourList
    /// </summary>
    public class IeNeighbourList
    {
        /// <summary>
        ///Gets or sets
        /// </summary>
        private ReadOnlyCollection<IeNeighbour> m__sequence_1;

        /// <summary>
        /// Gets or sets _sequence_1_size
        /// </summary>
        public byte _sequence_1_size { get; internal set; }

        /// <summary>
        /// Gets or sets _sequence_1
        /// </summary>
        public ReadOnlyCollection<IeNeighbour> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeNeighbour>(new List<IeNeighbour>());
                }

                return this.m__sequence_1;
            }

            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        /// <summary>Decodes the specified frame.</summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            var items____sequence_1 = new List<IeNeighbour>(this._sequence_1_size > 32 ? 32 : this._sequence_1_size);
            for (var i = 0; i < 32 && i < this._sequence_1_size; i++)
            {
                var item____sequence_1 = new IeNeighbour();
                item____sequence_1.Decode(frame, cursor, context);
                items____sequence_1.Add(item____sequence_1);
            }

            this._sequence_1 = new ReadOnlyCollection<IeNeighbour>(items____sequence_1);
        }
    }
    #endregion

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    #region Class IeGANSSGenericDataList_r9
    /// <summary>
    /// Class IeGANSSGenericDataList_r9.
    /// Ie GANSSGenericDataList_r9
    /// </summary>
    public class IeGANSSGenericDataList_r9
    {
        /// <summary>
        ///Gets or sets
        /// </summary>
        private ReadOnlyCollection<IeGANSSGenericData_r9> m__sequence_1;

        /// <summary>
        /// Gets or sets _sequence_1_size
        /// </summary>
        public byte _sequence_1_size { get; internal set; }

        /// <summary>
        /// Gets or sets _sequence_1
        /// </summary>
        public ReadOnlyCollection<IeGANSSGenericData_r9> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeGANSSGenericData_r9>(new List<IeGANSSGenericData_r9>());
                }

                return this.m__sequence_1;
            }

            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        /// <summary>Decodes the specified frame.</summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            var items____sequence_1 = new List<IeGANSSGenericData_r9>(this._sequence_1_size > 8 ? 8 : this._sequence_1_size);
            for (var i = 0; i < 8 && i < this._sequence_1_size; i++)
            {
                var item____sequence_1 = new IeGANSSGenericData_r9();
                item____sequence_1.Decode(frame, cursor, context);
                items____sequence_1.Add(item____sequence_1);
            }

            this._sequence_1 = new ReadOnlyCollection<IeGANSSGenericData_r9>(items____sequence_1);
        }
    }
    #endregion

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    #region Class IeGANSSGenericDataList_r8
    /// <summary>
    /// Class IeGANSSGenericDataList_r8.
    /// Ie GANSSGenericDataList_r8
    /// </summary>
    public class IeGANSSGenericDataList_r8
    {
        /// <summary>
        ///Gets or sets
        /// </summary>
        private ReadOnlyCollection<IeGANSSGenericData_r8> m__sequence_1;

        /// <summary>
        /// Gets or sets _sequence_1_size
        /// </summary>
        public byte _sequence_1_size { get; internal set; }

        /// <summary>
        /// Gets or sets _sequence_1
        /// </summary>
        public ReadOnlyCollection<IeGANSSGenericData_r8> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeGANSSGenericData_r8>(new List<IeGANSSGenericData_r8>());
                }

                return this.m__sequence_1;
            }

            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        /// <summary>Decodes the specified frame.</summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            var items____sequence_1 = new List<IeGANSSGenericData_r8>(this._sequence_1_size > 8 ? 8 : this._sequence_1_size);
            for (var i = 0; i < 8 && i < this._sequence_1_size; i++)
            {
                var item____sequence_1 = new IeGANSSGenericData_r8();
                item____sequence_1.Decode(frame, cursor, context);
                items____sequence_1.Add(item____sequence_1);
            }

            this._sequence_1 = new ReadOnlyCollection<IeGANSSGenericData_r8>(items____sequence_1);
        }
    }
    #endregion
}

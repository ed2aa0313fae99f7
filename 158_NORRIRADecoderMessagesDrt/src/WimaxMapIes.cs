namespace NORRIRA.Decoder.Messages.Drt
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    // WiMAX DL-MAP and UL-MAP information elements as the DRT unit lays them out (little-endian fields of its decoded
    // MAP), which the part's other IEs decode and which stood nowhere. Written from their callers and from their
    // siblings' layouts (the field set of IEEE 802.16e's IE of the same name, each field as wide as the sibling field of
    // that name): 129's formatters give the fields of the three sub-burst IEs; the others' fields are guesses.

    /// <summary>The boosting of a burst (129's BOOSTING table: 0 no boosting to 7 reserved).</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBoostingType
    {
        public uint BOOSTING { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.BOOSTING = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }

    /// <summary>The encoding mode of an AAS SDMA burst (129's AAS_SDMA_ENCODING_MODE table).</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAasSdmaEncodingMode
    {
        public uint AAS_SDMA_ENCODING_MODE { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.AAS_SDMA_ENCODING_MODE = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }

    /// <summary>The HARQ Chase encoding data of an AAS SDMA DL burst (as the HARQ CC IR one, without the SPID).</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapEncodingDataHarqChase
    {
        public ushort AckChIndex { get; internal set; }

        public ushort Diuc { get; internal set; }

        public IeRepCodingIndType RepCodingInd { get; internal set; }

        public ushort Acid { get; internal set; }

        public byte AiSn { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.AckChIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var repCodingInd = new IeRepCodingIndType();
            repCodingInd.Decode(frame, cursor, context);
            this.RepCodingInd = repCodingInd;
            this.Acid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.AiSn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }

    /// <summary>The encoding data of an AAS SDMA UL burst without HARQ (as the DL one, with a UIUC).</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapEncodingDataNoHarq
    {
        public ushort Uiuc { get; internal set; }

        public IeRepCodingIndType RepCodingInd { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var repCodingInd = new IeRepCodingIndType();
            repCodingInd.Decode(frame, cursor, context);
            this.RepCodingInd = repCodingInd;
        }
    }

    /// <summary>One layer of a MIMO UL Chase HARQ sub-burst (as the DL MIMO layer data, with a UIUC).</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapMimoLayerData
    {
        public ushort Rcid { get; internal set; }

        public ushort Uiuc { get; internal set; }

        public IeRepCodingIndType RepCodingInd { get; internal set; }

        public ushort Acid { get; internal set; }

        public byte AiSn { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Rcid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var repCodingInd = new IeRepCodingIndType();
            repCodingInd.Decode(frame, cursor, context);
            this.RepCodingInd = repCodingInd;
            this.Acid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.AiSn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }

    /// <summary>One burst of a DL HARQ IR CTC sub-burst (as the IR CC burst, with N_EP and N_SCH for DIUC and repetition).</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapDlHarqIrCtcData
    {
        public ushort Rcid { get; internal set; }

        public ushort NumEp { get; internal set; }

        public ushort NumSch { get; internal set; }

        public ushort Spid { get; internal set; }

        public ushort Acid { get; internal set; }

        public byte AiSn { get; internal set; }

        public byte AckDisable { get; internal set; }

        public IeBitmap2Type ControlIndBitmap { get; internal set; }

        public IeDlMapCqiChData CqiChInfo { get; internal set; }

        public IeDlMapDedicatedDlCntrlIe DedicatedDlCntrlIeInfo { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Rcid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumEp = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumSch = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Spid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Acid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.AiSn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.AckDisable = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            var controlIndBitmap = new IeBitmap2Type();
            controlIndBitmap.Decode(frame, cursor, context);
            this.ControlIndBitmap = controlIndBitmap;
            var cqiChInfo = new IeDlMapCqiChData();
            cqiChInfo.Decode(frame, cursor, context);
            this.CqiChInfo = cqiChInfo;
            var dedicatedDlCntrlIe = new IeDlMapDedicatedDlCntrlIe();
            dedicatedDlCntrlIe.Decode(frame, cursor, context);
            this.DedicatedDlCntrlIeInfo = dedicatedDlCntrlIe;
        }
    }

    /// <summary>One burst of a MIMO DL IR HARQ for CC sub-burst (as the MIMO DL Chase HARQ burst, with IR CC layers).</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapMimoDlIrHarqCcData
    {
        public byte MuIndicator { get; internal set; }

        public byte DedicatedMimoDlCntrlInd { get; internal set; }

        public byte AckDisable { get; internal set; }

        public ushort Rcid { get; internal set; }

        public IeDlMapDedicatedMimoDlCntrlIe DedicatedMimoDlCntrlIeInfo { get; internal set; }

        public ushort Duration { get; internal set; }

        public ushort numberOfDlMapMimoIrCcLayerData { get; internal set; }

        public ReadOnlyCollection<IeDlMapMimoIrCcLayerData> DlMapMimoIrCcLayerDataList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.MuIndicator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.DedicatedMimoDlCntrlInd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.AckDisable = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Rcid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var dedicatedMimoDlCntrlIe = new IeDlMapDedicatedMimoDlCntrlIe();
            dedicatedMimoDlCntrlIe.Decode(frame, cursor, context);
            this.DedicatedMimoDlCntrlIeInfo = dedicatedMimoDlCntrlIe;
            this.Duration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.numberOfDlMapMimoIrCcLayerData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var layers = new List<IeDlMapMimoIrCcLayerData>(this.numberOfDlMapMimoIrCcLayerData);
            for (int index = 0; index < this.numberOfDlMapMimoIrCcLayerData; index++)
            {
                var layer = new IeDlMapMimoIrCcLayerData();
                layer.Decode(frame, cursor, context);
                layers.Add(layer);
            }
            this.DlMapMimoIrCcLayerDataList = new ReadOnlyCollection<IeDlMapMimoIrCcLayerData>(layers);
        }
    }

    /// <summary>A MIMO DL IR HARQ sub-burst (129's formatter gives its fields; as the MIMO DL IR HARQ CC sub-burst).</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapMimoDlIrHarqSbBrstIe
    {
        public ushort NumSubBurst { get; internal set; }

        public ushort NumAckChannel { get; internal set; }

        public ushort numberOfDlMapMimoDlIrHarqData { get; internal set; }

        public ReadOnlyCollection<IeDlMapMimoDlIrHarqData> DlMapMimoDlIrHarqDataList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.NumSubBurst = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumAckChannel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.numberOfDlMapMimoDlIrHarqData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var bursts = new List<IeDlMapMimoDlIrHarqData>(this.numberOfDlMapMimoDlIrHarqData);
            for (int index = 0; index < this.numberOfDlMapMimoDlIrHarqData; index++)
            {
                var burst = new IeDlMapMimoDlIrHarqData();
                burst.Decode(frame, cursor, context);
                bursts.Add(burst);
            }
            this.DlMapMimoDlIrHarqDataList = new ReadOnlyCollection<IeDlMapMimoDlIrHarqData>(bursts);
        }
    }

    /// <summary>A UL HARQ IR CTC sub-burst (129's formatter gives its fields; widths as the UL HARQ IR CC sub-burst's).</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapUlHarqIrCtcSbBrstIe
    {
        public ushort Rcid { get; internal set; }

        public byte DedicatedUlCntrlInd { get; internal set; }

        public IeUlMapDedicatedUlCntrlIe DedicatedUlCntrlIeInfo { get; internal set; }

        public ushort NumEp { get; internal set; }

        public ushort NumSch { get; internal set; }

        public ushort Spid { get; internal set; }

        public ushort Acid { get; internal set; }

        public byte AiSn { get; internal set; }

        public byte AckDisable { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Rcid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.DedicatedUlCntrlInd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            var dedicatedUlCntrlIe = new IeUlMapDedicatedUlCntrlIe();
            dedicatedUlCntrlIe.Decode(frame, cursor, context);
            this.DedicatedUlCntrlIeInfo = dedicatedUlCntrlIe;
            this.NumEp = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumSch = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Spid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Acid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.AiSn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.AckDisable = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }

    /// <summary>A UL HARQ Chase sub-burst (129's formatter gives its fields; widths as the UL HARQ IR CC sub-burst's).</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapUlHarqChaseSbBrstIe
    {
        public ushort Rcid { get; internal set; }

        public byte DedicatedUlCntrlInd { get; internal set; }

        public IeUlMapDedicatedUlCntrlIe DedicatedUlCntrlIeInfo { get; internal set; }

        public ushort Uiuc { get; internal set; }

        public IeRepCodingIndType RepCodingInd { get; internal set; }

        public ushort Duration { get; internal set; }

        public ushort Acid { get; internal set; }

        public byte AiSn { get; internal set; }

        public byte AckDisable { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Rcid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.DedicatedUlCntrlInd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            var dedicatedUlCntrlIe = new IeUlMapDedicatedUlCntrlIe();
            dedicatedUlCntrlIe.Decode(frame, cursor, context);
            this.DedicatedUlCntrlIeInfo = dedicatedUlCntrlIe;
            this.Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var repCodingInd = new IeRepCodingIndType();
            repCodingInd.Decode(frame, cursor, context);
            this.RepCodingInd = repCodingInd;
            this.Duration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Acid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.AiSn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.AckDisable = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}

using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// 5.2.2.5.1.4 - Measurement_Config
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementConfig
    {
        #region Properties

        /// <summary>
        /// Enable_Robust_Scan
        /// </summary>
        public byte EnableRobustScan { get; internal set; }

        /// <summary>
        /// Enable_AGC
        /// </summary>
        public byte EnableAgc { get; internal set; }

        /// <summary>
        /// Enable_Statistical_Information
        /// </summary>
        public byte EnableStatisticalInformation { get; internal set; }

        /// <summary>
        /// Use_N3_for_CINR_measurement
        /// </summary>
        public byte UseN3ForCinrMeasurement { get; internal set; }

        /// <summary>
        /// Enable_CFO
        /// </summary>
        public byte EnableCfo { get; internal set; }

        /// <summary>
        /// Enable_Preamble_CINR
        /// </summary>
        public byte EnablePreambleCinr { get; internal set; }

        /// <summary>
        /// Enable_Preamble_Power
        /// </summary>
        public byte EnablePreamblePower { get; internal set; }

        /// <summary>
        /// Number_of_Samples_for_Stats
        /// </summary>
        public UInt16 NumberOfSamplesForStats { get; internal set; }

        #endregion

        #region Method: public Decode(DataFrame frame, Cursor cursor, DecoderContext context)

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame">DataFrame</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="context">DecoderContext</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.Move(1);
            EnableRobustScan = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            EnableAgc = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            EnableStatisticalInformation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            UseN3ForCinrMeasurement = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            EnableCfo = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            EnablePreambleCinr = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            EnablePreamblePower = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            NumberOfSamplesForStats = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        #endregion
    }
}

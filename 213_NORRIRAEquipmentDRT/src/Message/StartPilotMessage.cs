/*
 * Builds the payload of the start-pilot request that sends a DRTScanParameters set to the DRT.
 * SizeOfFields returns the payload's byte count from the same parameters. SetupFields creates one
 * typed field per value, handing each one this message, in a fixed sequence: task id, band,
 * channel list, modes, flags, preamble list, thresholds and statistics settings. The two methods
 * must count and create the same fields, so a value added to one has to be added to the other.
 */
using NORRIRA.DataModel;
using NORRIRA.Equipment.DRT.API.WiMAX;
using System;
using System.Text;

namespace NORRIRA.Equipment.DRT.Message
{
  [Serializable]
  public partial class StartPilotMessage : Message
  {
    #region Fields

    /// <summary>
    /// Numeric identifier of this message type, distinct from the other start message ids such as
    /// 263 and 266.
    /// </summary>
    [CLSCompliant(false)]
    public const ushort StartPilotMessageId = 522;

    #endregion

    #region Methods

    /// <summary>
    /// Returns 0 when parameters is null; otherwise adds up the fixed fields and the per-item
    /// sizes. The total matches SetupFields: 5 shorts, 3 ints, 18 flag bytes, each string as its
    /// length plus one terminator byte, and one short per channel and per preamble index. For
    /// example, band "ABC" adds 3*ByteField.SizeOf+1 bytes, which is 4 when ByteField.SizeOf is 1.
    /// </summary>
    public static int SizeOfFields(DRTScanParameters parameters)
    {
      int size = 0;

      if (parameters != null)
      {
        // task id, number of channels, top N value, number of preamble indices, number of samples for stats
        size += (ShortField.SizeOf * 5);

        // mode, detect threshold, decode threshold
        size += (IntField.SizeOf * 3);

        // enable flags
        size += (ByteField.SizeOf * 18);

        // band
        size += ((ByteField.SizeOf * parameters.Band.Length) + 1);

        // ChannelList (pretty much the size of the short, one by one)
        size += (ShortField.SizeOf * parameters.ChannelList.Length);

        // scan mode
        size += ((ByteField.SizeOf * parameters.ScanMode.Length) + 1);

        // Logging Mode
        size += ((ByteField.SizeOf * parameters.LoggingMode.Length) + 1);

        // preamble index list
        size += (ShortField.SizeOf * parameters.PreambleIndexList.Length);
      }

      return size;
    }
    /// <summary>
    /// Sets up the fields.
    /// </summary>
    /// <param name="parameters">The parameters.</param>
    /// <param name="taskId">The task id.</param>
    private void SetupFields(DRTScanParameters parameters, short taskId)
    {
      // Unlike SizeOfFields, this method needs parameters and all its strings and arrays to be
      // non-null. ASCII encoding turns each char into one byte, and non-ASCII chars become '?', so
      // every string plus '\0' gives exactly Length+1 bytes, the size of its ByteArrayField.
      ASCIIEncoding encoding = new ASCIIEncoding(); 

      ShortField taskIdField = new ShortField(this);
      taskIdField.Value = taskId;

      // Band is sent as a null-terminated string, so the field is one byte longer than the text.
      ByteArrayField artBand = new ByteArrayField(parameters.Band.Length + 1, this);
      artBand.Value = encoding.GetBytes(parameters.Band + '\0');

      // The channel count comes before the channel values so that the number of shorts that follow
      // is known; the cast keeps only the low 16 bits of the array length.
      ShortField numChannels = new ShortField(this);
      numChannels.Value = (short)parameters.ChannelList.Length;

      for (int i = 0; i < parameters.ChannelList.Length; i++)
      {
        ShortField channel = new ShortField(this);
        channel.Value = parameters.ChannelList[i];
      }

      ByteArrayField scanMode = new ByteArrayField(parameters.ScanMode.Length + 1, this);
      scanMode.Value = encoding.GetBytes(parameters.ScanMode + '\0');

      ByteArrayField loggingMode = new ByteArrayField(parameters.LoggingMode.Length + 1, this);
      loggingMode.Value = encoding.GetBytes(parameters.LoggingMode + '\0');

      // Each boolean flag becomes one byte, 1 for true and 0 for false; there are 18 of these, as
      // counted in SizeOfFields.
      ByteField enableFrequencyReuseConfig3 = new ByteField(this);
      enableFrequencyReuseConfig3.Value = (byte)(parameters.EnableFrequencyReuseConfig3 ? 1 : 0);

      ByteField enableAgc = new ByteField(this);
      enableAgc.Value = (byte)(parameters.EnableAgc ? 1 : 0);

      // Mode is sent as its integer value in a 4-byte slot, one of the three ints counted in
      // SizeOfFields.
      IntField mode = new IntField(this);
      mode.Value = (int)parameters.Mode;

      ByteField enableChannelResponseTimeDomain = new ByteField(this);
      enableChannelResponseTimeDomain.Value = (byte)(parameters.EnableChannelResponseTimeDomain ? 1 : 0);

      ByteField enableChannelResponseFrequencyDomain = new ByteField(this);
      enableChannelResponseFrequencyDomain.Value = (byte)(parameters.EnableChannelResponseFrequencyDomain ? 1 : 0);

      ShortField topNValue = new ShortField(this);
      topNValue.Value = (short)parameters.TopNValue;

      // Like the channel list, the preamble index list is preceded by its count.
      ShortField numPreambleIndices = new ShortField(this);
      numPreambleIndices.Value = (short)parameters.PreambleIndexList.Length;

      for (int i = 0; i < parameters.PreambleIndexList.Length; i++)
      {
        ShortField preambleIndice = new ShortField(this);
        preambleIndice.Value = parameters.PreambleIndexList[i];
      }

      // Both thresholds are multiplied by 100 and truncated toward zero, so 1.257 becomes 125 and
      // -3.75 becomes -375.
      IntField iThreshold = new IntField(this);
      iThreshold.Value = (int)(parameters.DetectThreshold * 100);

      IntField dThreshold = new IntField(this);
      dThreshold.Value = (int)(parameters.DecodeThreshold * 100);

      ByteField enableStatisticalInformation = new ByteField(this);
      enableStatisticalInformation.Value = (byte)(parameters.EnableStatisticalInformation ? 1 : 0);

      ShortField numberOfSamplesForStatResults = new ShortField(this);
      numberOfSamplesForStatResults.Value = (short)parameters.NumberOfSamplesForStats;

      ByteField enablePreambleIndexPower = new ByteField(this);
      enablePreambleIndexPower.Value = (byte)(parameters.EnablePreambleIndexPower ? 1 : 0);

      ByteField enablePreambleIndexCinr = new ByteField(this);
      enablePreambleIndexCinr.Value = (byte)(parameters.EnablePreambleIndexCinr ? 1 : 0);

      ByteField enablePreambleIndexCfo = new ByteField(this);
      enablePreambleIndexCfo.Value = (byte)(parameters.EnablePreambleIndexCfo ? 1 : 0);

      ByteField enableDelaySpread = new ByteField(this);
      enableDelaySpread.Value = (byte)(parameters.EnableDelaySpread ? 1 : 0);

      ByteField enableAbsoluteDelay = new ByteField(this);
      enableAbsoluteDelay.Value = (byte)(parameters.EnableAbsoluteDelay ? 1 : 0);

      ByteField enableDlMapPilotCinr = new ByteField(this);
      enableDlMapPilotCinr.Value = (byte)(parameters.EnableDlMapPilotCinr ? 1 : 0);

      ByteField enableDlMapPilotPower = new ByteField(this);
      enableDlMapPilotPower.Value = (byte)(parameters.EnableDlMapPilotPower ? 1 : 0);

      ByteField enableDlMapDataPower = new ByteField(this);
      enableDlMapDataPower.Value = (byte)(parameters.EnableDlMapDataPower ? 1 : 0);

      ByteField enableFramePrefix = new ByteField(this);
      enableFramePrefix.Value = (byte)(parameters.EnableFramePrefix ? 1 : 0);

      ByteField enableDownlinkMap = new ByteField(this);
      enableDownlinkMap.Value = (byte)(parameters.EnableDownlinkMap ? 1 : 0);

      ByteField enableUplinkMap = new ByteField(this);
      enableUplinkMap.Value = (byte)(parameters.EnableUplinkMap ? 1 : 0);

      ByteField enableDcd = new ByteField(this);
      enableDcd.Value = (byte)(parameters.EnableDcd ? 1 : 0);

      ByteField enableUcd = new ByteField(this);
      enableUcd.Value = (byte)(parameters.EnableUcd ? 1 : 0);
    }

    #endregion
  }
}

/*
 * Builds the payload of the RSSI scan start request from DRTRssiScanParameters. SizeOfFields
 * computes its byte size, and SetupFields creates the fields in this order: task id, four
 * null-terminated strings, channel count, one channel-number and center-frequency pair per
 * channel, then the bandwidth string. Both methods must describe the same fields.
 */
using NORRIRA.DataModel;
using NORRIRA.Equipment.DRT.API;
using System;
using System.Text;

namespace NORRIRA.Equipment.DRT.Message
{
  [Serializable]
  public partial class StartRssiMessage : Message
  {
    #region Fields

    [CLSCompliant(false)]
    public const ushort StartRssiMessageId = 263;

    #endregion

    #region Methods
    /// <summary>
    /// Returns 0 when parameters is null. Each channel costs one UShortField plus one FloatField,
    /// and each string costs its length plus one terminator byte. With two channels and ushort and
    /// float sizes of 2 and 4, the channel part is 12 bytes.
    /// </summary>
    public static int SizeOfFields(DRTRssiScanParameters parameters)
    {
      int size = 0;

      if (parameters != null)
      {        
        //Task ID and Data Size (Quantity of Channels)
        size += (ShortField.SizeOf * 2);

        // band
        size += ((ByteField.SizeOf * parameters.Band.Length) + 1);

        // ScanType
        size += ((ByteField.SizeOf * parameters.ScanType.Length) + 1);

        // scan mode
        size += ((ByteField.SizeOf * parameters.ScanMode.Length) + 1);

        // Logging Mode
        size += ((ByteField.SizeOf * parameters.LoggingMode.Length) + 1);

        //Channel Info
        size += ((UShortField.SizeOf + FloatField.SizeOf) * parameters.ChannelList.Length);

        //Bandwidth
        size += ((ByteField.SizeOf * parameters.Bandwidth.Length) + 1);
      }

      return size;
    }

    /// <summary>
    /// Needs non-null parameters, strings and channel list; the ASCII bytes of each string plus
    /// '\0' fill its Length+1 field exactly.
    /// </summary>
    private void SetupFields(DRTRssiScanParameters parameters, short taskId)
    {
      ASCIIEncoding encoding = new ASCIIEncoding();

      ShortField taskIdField = new ShortField(this);
      taskIdField.Value = taskId;

      ByteArrayField artBand = new ByteArrayField(parameters.Band.Length + 1, this);
      artBand.Value = encoding.GetBytes(parameters.Band + '\0');

      ByteArrayField scanType = new ByteArrayField(parameters.ScanType.Length + 1, this);
      scanType.Value = encoding.GetBytes(parameters.ScanType + '\0');

      ByteArrayField scanMode = new ByteArrayField(parameters.ScanMode.Length + 1, this);
      scanMode.Value = encoding.GetBytes(parameters.ScanMode + '\0');

      ByteArrayField loggingMode = new ByteArrayField(parameters.LoggingMode.Length + 1, this);
      loggingMode.Value = encoding.GetBytes(parameters.LoggingMode + '\0');

      ShortField numChannels = new ShortField(this);
      numChannels.Value = (short)parameters.ChannelList.Length;


      // A channel's number and frequency are written back to back, not as two separate lists.
      for (int i = 0; i < parameters.ChannelList.Length; i++)
      {
        UShortField channelNumber = new UShortField(this);
        channelNumber.Value = parameters.ChannelList[i].ChannelNumber;

        FloatField  centerFrequency = new FloatField(this);
        centerFrequency.Value = parameters.ChannelList[i].CenterFrequency;
      }

      ByteArrayField artDigitizingBandwidth = new ByteArrayField(parameters.Bandwidth.Length + 1, this);
      artDigitizingBandwidth.Value = encoding.GetBytes(parameters.Bandwidth + '\0');
    }

    #endregion
  }
}

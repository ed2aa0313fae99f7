/*
 * Builds the payload of the start-SDU scan request from DRTSduScanParameters: SizeOfFields reports
 * its byte length, and SetupFields creates the fields, handing each one this message. SizeOfFields
 * adds the sizes in a different order from the one SetupFields uses to create them, which does not
 * change the sum. Both must still cover the same set of fields: a short task id, four
 * null-terminated strings, two floats, three ushorts, one flag byte and one int.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using API = NORRIRA.Equipment.DRT.API;

namespace NORRIRA.Equipment.DRT.Message
{
  [Serializable]
  public partial class StartSduMessage : Message
  {
    #region Fields

    [CLSCompliant(false)]
    public const ushort StartSduMessageId = 266;


    #endregion

    #region Methods
    /// <summary>
    /// Returns 0 when parameters is null. These parameters carry no list, so the size varies only
    /// with the lengths of the four strings.
    /// </summary>
    public static int SizeOfFields(API.DRTSduScanParameters parameters)
    {
      int size = 0;

      if (parameters != null)
      {
        // band
        size += ((ByteField.SizeOf * parameters.Band.Length) + 1);

        // scan type
        size += ((ByteField.SizeOf * parameters.ScanType.Length) + 1);

        // scan mode
        size += ((ByteField.SizeOf * parameters.ScanMode.Length) + 1);

        // logging mode
        size += ((ByteField.SizeOf * parameters.LoggingMode.Length) + 1);

        // uint16 average time, offset time, block time
        size += (UShortField.SizeOf * 3);

        // uint8 trigger scan
        size += ByteField.SizeOf;

        // task id
        size += ShortField.SizeOf;

        // int resolution bw
        size += IntField.SizeOf;

        // float center frequency
        size += FloatField.SizeOf;

        // float span
        size += FloatField.SizeOf;
      }

      return size;
    }
    /// <summary>
    /// Requires non-null parameters and strings; each string is sent as its ASCII bytes plus '\0',
    /// filling a field of Length+1 bytes.
    /// </summary>
    private void SetupFields(API.DRTSduScanParameters parameters, short taskId) 
    {
      ASCIIEncoding encoding = new ASCIIEncoding();

      ShortField taskIdField = new ShortField(this);
      taskIdField.Value = taskId;

      // band
      ByteArrayField band = new ByteArrayField(parameters.Band.Length + 1, this);
      band.Value = encoding.GetBytes(parameters.Band + '\0');

      // scan type
      ByteArrayField scanType = new ByteArrayField(parameters.ScanType.Length + 1, this);
      scanType.Value = encoding.GetBytes(parameters.ScanType + '\0');


      // scan mode
      ByteArrayField scanMode = new ByteArrayField(parameters.ScanMode.Length + 1, this);
      scanMode.Value = encoding.GetBytes(parameters.ScanMode + '\0');

      // logging mode
      ByteArrayField loggingMode = new ByteArrayField(parameters.LoggingMode.Length + 1, this);
      loggingMode.Value = encoding.GetBytes(parameters.LoggingMode + '\0');

      // float center frequency
      FloatField centerFrequency = new FloatField(this);            
      centerFrequency.Value = parameters.CenterFrequency;


      // float span
      FloatField span = new FloatField(this);
      span.Value = parameters.Span;

      // uint16 average time
      UShortField averageTime = new UShortField(this);
      averageTime.Value = parameters.AverageTime;

      // uint8 trigger scan flag
      ByteField triggerFlag = new ByteField(this);
      // TriggeredScan becomes a single byte, 1 for true and 0 for false.
      triggerFlag.Value = (byte)(parameters.TriggeredScan ? 1 : 0);

      // int resolution bw
      IntField resolutionBw = new IntField(this);
      // Resolution bandwidth is sent as an int; if the source is a floating type, the cast drops
      // any fractional part.
      resolutionBw.Value = (int)parameters.ResolutionBandwidth;

      // uint16 offset time
      UShortField offsetTime = new UShortField(this);
      offsetTime.Value = parameters.OffsetTime;

      // uint16 block time
      UShortField blockTime = new UShortField(this);
      blockTime.Value = parameters.BlockTime;
    }
    #endregion
  }
}

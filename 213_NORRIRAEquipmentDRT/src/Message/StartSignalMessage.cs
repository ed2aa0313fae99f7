/*
 * Builds the start-signal message body from a task id and DRTScanParameters by creating fields
 * against this message in a fixed sequence, with each list preceded by its count and each string
 * NUL-terminated. SizeOfFields totals the bytes of the same fields and returns 0 for null.
 * SetupFields dereferences parameters and its members, so they must be non-null.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Equipment.DRT.API.LTE;

namespace NORRIRA.Equipment.DRT.Message
{
	[Serializable]
	public partial class StartSignalMessage : Message
	{
		[CLSCompliant(false)]
		public const ushort StartSignalMessageId = (ushort)533;

		public static int SizeOfFields(DRTScanParameters parameters)
		{
			int num = 0;
			if (parameters != null)
			{
				// The four thresholds written as IntField.
				num += IntField.SizeOf * 4;
				// Band is written with a trailing NUL, so a 3-character band takes 4 bytes.
				num += ByteField.SizeOf * parameters.Band.Length + 1;
				// The task id and the cell-list count.
				num += ShortField.SizeOf * 2;
				// Twenty single bytes: channel count, bandwidth, TopN, six AGC and detection
				// bytes, and eleven measurement flags (3 + 6 + 11).
				num += ByteField.SizeOf * 20;
				num += ByteField.SizeOf * parameters.LoggingMode.Length + 1;
				num += ShortField.SizeOf * parameters.ChannelList.Length;
				// Each cell contributes a PCI and a PCIG, so 3 cells add 6 ushorts.
				num += 2 * UShortField.SizeOf * parameters.CellIndexList.Length;
			}
			return num;
		}

		private void SetupFields(DRTScanParameters parameters, short taskId)
		{
			Encoding ascii = new ASCIIEncoding();
			new ShortField(this).Value = taskId;
			// ASCIIEncoding yields one byte per character and replaces non-ASCII characters with
			// '?', so the array fits the Length + 1 field.
			new ByteArrayField(parameters.Band.Length + 1, this).Value = ascii.GetBytes(parameters.Band + "\0");
			// The byte cast keeps only the low 8 bits, so a list of 256 channels would be counted
			// as 0.
			new ByteField(this).Value = (byte)parameters.ChannelList.Length;
			for (int i = 0; i < parameters.ChannelList.Length; i++)
			{
				new ShortField(this).Value = parameters.ChannelList[i];
			}
			new ByteField(this).Value = (byte)(int)parameters.Bandwidth;
			new ByteField(this).Value = (byte)parameters.TopN;
			new ShortField(this).Value = (short)parameters.CellIndexList.Length;
			for (int j = 0; j < parameters.CellIndexList.Length; j++)
			{
				new UShortField(this).Value = parameters.CellIndexList[j].PCI;
				new UShortField(this).Value = parameters.CellIndexList[j].PCIG;
			}
			new ByteArrayField(parameters.LoggingMode.Length + 1, this).Value = ascii.GetBytes(parameters.LoggingMode + "\0");
			new ByteField(this).Value = parameters.EnableAgc ? ((byte)1) : ((byte)0);
			new ByteField(this).Value = (byte)(int)parameters.DuplexingDetect;
			new ByteField(this).Value = (byte)(int)parameters.CyclicPrefixDetect;
			new ByteField(this).Value = (byte)parameters.NumAvg;
			new ByteField(this).Value = (byte)(int)parameters.Detection;
			new ByteField(this).Value = (byte)(int)parameters.NumTxPorts;
			// The float is scaled by 100 and truncated toward zero, so -3.456 becomes -345.
			new IntField(this).Value = (int)(parameters.PrimaryDetectThreshold * 100f);
			new IntField(this).Value = (int)(parameters.SecondaryDetectThreshold * 100f);
			new IntField(this).Value = (int)(parameters.DecodeThreshold * 100f);
			new IntField(this).Value = (int)(parameters.SysInfoTimeout * 100f);
			new ByteField(this).Value = parameters.MeasurementModes.EnableSch ? ((byte)1) : ((byte)0);
			new ByteField(this).Value = parameters.MeasurementModes.EnableBchRp ? ((byte)1) : ((byte)0);
			new ByteField(this).Value = parameters.MeasurementModes.EnableCarrierRssi ? ((byte)1) : ((byte)0);
			new ByteField(this).Value = parameters.MeasurementModes.EnableRs ? ((byte)1) : ((byte)0);
			new ByteField(this).Value = parameters.MeasurementModes.EnableCinr ? ((byte)1) : ((byte)0);
			new ByteField(this).Value = parameters.MeasurementModes.EnableDelaySpread ? ((byte)1) : ((byte)0);
			new ByteField(this).Value = parameters.MeasurementModes.EnableCfo ? ((byte)1) : ((byte)0);
			new ByteField(this).Value = parameters.MeasurementModes.EnableRsMimo ? ((byte)1) : ((byte)0);
			new ByteField(this).Value = parameters.MeasurementModes.EnableMib ? ((byte)1) : ((byte)0);
			new ByteField(this).Value = parameters.MeasurementModes.EnableSibType1 ? ((byte)1) : ((byte)0);
			new ByteField(this).Value = parameters.MeasurementModes.EnableSysInfo ? ((byte)1) : ((byte)0);
		}
	}
}

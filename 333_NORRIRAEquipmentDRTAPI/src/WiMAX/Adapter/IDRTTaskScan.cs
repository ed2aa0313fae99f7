using NORRIRA.Equipment.DRT.API.Adapter;

namespace NORRIRA.Equipment.DRT.API.WiMAX.Adapter
{
	public delegate void WimaxMeasurementDataHandler(byte[] value0);

	public delegate void WimaxFramePrefixDataHandler(byte[] value0);

	public delegate void WimaxDownlinkMapDataHandler(byte[] value0);

	public delegate void WimaxUplinkMapDataHandler(byte[] value0);

	public delegate void WimaxUcdDataHandler(byte[] value0);

	public delegate void WimaxDcdDataHandler(byte[] value0);

	/// <summary>
	/// A WiMAX preamble scan task.
	/// </summary>
	public interface IDRTTaskScan : IDRTTask
	{
		void RequestSubmit(DRTScanParameters scanParameters);

		event SubmitCallBackHandler OnSubmitCallBack;

		event WimaxMeasurementDataHandler OnWimaxMeasurementDataHandler;

		event WimaxFramePrefixDataHandler OnWimaxFramePrefixDataHandler;

		event WimaxDownlinkMapDataHandler OnWimaxDownlinkMapDataHandler;

		event WimaxUplinkMapDataHandler OnWimaxUplinkMapDataHandler;

		event WimaxUcdDataHandler OnWimaxUcdDataHandler;

		event WimaxDcdDataHandler OnWimaxDcdDataHandler;
	}
}

/// <summary>
/// The native functions of the DRT API that the wrappers call.
/// </summary>
internal partial class Module1 : NativeApi
{
}

namespace NORRIRA.Equipment.DRT.API
{
	// Release of the native objects that the wrappers own.
	public partial class DRTTask
	{
		private unsafe void fgh()
		{
			Module1.delete(m_pMixedTask);
			m_pMixedTask = null;
		}
	}

	public partial class DRTTaskRssiScan
	{
		private unsafe void m_Finalize()
		{
			Module1.delete(m_pMixedTaskRssiScan);
			m_pMixedTaskRssiScan = null;
		}
	}

	public partial class DRTTaskSduScan
	{
		private unsafe void m_Finalize()
		{
			Module1.delete(m_pMixedTaskSduScan);
			m_pMixedTaskSduScan = null;
		}
	}

	public partial class DRTRssiScanParameters
	{
		private unsafe void fgf()
		{
			Module1.delete(m_pMixedRssiScanParameters);
			m_pMixedRssiScanParameters = null;
		}
	}

	public partial class DRTSduScanParameters
	{
		private unsafe void m_Finalize()
		{
			Module1.delete(m_pMixedSduScanParameters);
			m_pMixedSduScanParameters = null;
		}
	}
}

namespace NORRIRA.Equipment.DRT.API.WiMAX
{
	public partial class DRTTaskScan
	{
		private unsafe void m_Finalize()
		{
			Module1.delete(m_pMixedTaskScan);
			m_pMixedTaskScan = null;
		}
	}

	public partial class DRTTaskManager
	{
		private unsafe void m_Finalize()
		{
			Module1.delete(m_pMixedTaskManager);
			m_pMixedTaskManager = null;
		}
	}

	public partial class DRTScanParameters
	{
		private unsafe void fgd()
		{
			Module1.delete(m_pMixedScanParameters);
			m_pMixedScanParameters = null;
		}
	}
}

using System;
using System.Runtime.InteropServices;

namespace NORRIRA.Equipment.DRT.API.WiMAX
{
	// The constructors of the task manager (they stood nowhere; written for the DRT equipment's unit layer, 213): a
	// task manager made without an address holds no native manager; one made for a unit's address holds the manager
	// the native API connects there (none where no unit answers, so it says it is not connected).
	public partial class DRTTaskManager
	{
		public DRTTaskManager()
		{
		}

		protected unsafe DRTTaskManager(string address)
		{
			IntPtr text = Marshal.StringToHGlobalAnsi(address ?? string.Empty);
			try
			{
				this.m_pMixedTaskManager = (MixedTaskManager*)NativeApi.connect_to_unit((sbyte*)text);
			}
			finally
			{
				Marshal.FreeHGlobal(text);
			}
		}
	}
}

/*
 * Declares image visibility and opacity settings that raise change notifications.
 */
using System.ComponentModel;

namespace NORRIRA.ImagePositioning.Common
{
	public interface ISettingsService : INotifyPropertyChanged
	{
		bool ImageVisible { get; set; }
		
		double ImageOpacity { get; set; }
	}
}

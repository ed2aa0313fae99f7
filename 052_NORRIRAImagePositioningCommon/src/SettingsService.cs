/*
 * Stores image visibility and opacity as bindable properties. Prism's SetProperty raises a change
 * notification only when a value actually differs from the stored one.
 */
using Microsoft.Practices.Prism.Mvvm;

namespace NORRIRA.ImagePositioning.Common
{
	public class SettingsService : BindableBase, ISettingsService
	{
		private bool imageVisible;
		private double imageOpacity;

		/// <summary>
		/// Defaults are image hidden and opacity 0.5, set through the properties before any
		/// listener can attach.
		/// </summary>
		public SettingsService()
		{
			this.ImageVisible = false;
			this.ImageOpacity = 0.5;
		}

		public bool ImageVisible
		{
			get { return this.imageVisible; }
			set { SetProperty(ref this.imageVisible, value); }    
		}

		public double ImageOpacity
		{
			get { return this.imageOpacity; }
			set { SetProperty(ref this.imageOpacity, value); }
		}
	}
}

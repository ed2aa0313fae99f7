/*
 * Serializable record of one step in an addition's lifecycle. The addition activity passes it to
 * TrackData with the provider label, the addition display name, the activity name and the status.
 * Every value is set only in the constructor, since all the setters are private.
 */
using System;
using System.Globalization;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.ServiceControl.Properties;

namespace NORRIRA.ServiceControl.ComponentModel
{
	[Serializable]
	public class AdditionEventArgs : EventArgs
	{
		private string _activityName;
		private string _additionProviderName;
		private string _additionName;
		private AdditionStatus _status;
		private string _detailsMessage;

		public string ActivityName
		{
			get
			{
				return _activityName;
			}
			private set
			{
				_activityName = value;
			}
		}

		public string AdditionProviderName
		{
			get
			{
				return _additionProviderName;
			}
			private set
			{
				_additionProviderName = value;
			}
		}

		public string AdditionName
		{
			get
			{
				return _additionName;
			}
			private set
			{
				_additionName = value;
			}
		}

		public AdditionStatus Status
		{
			get
			{
				return _status;
			}
			private set
			{
				_status = value;
			}
		}

		public string DetailsMessage
		{
			get
			{
				return _detailsMessage;
			}
			private set
			{
				_detailsMessage = value;
			}
		}

		/// <summary>
		/// Arguments come in a different order from the property declarations: provider name first,
		/// then addition name, then activity name. DetailsMessage is optional and defaults to null.
		/// </summary>
		public AdditionEventArgs(string additionProviderName, string additionName, string activityName, AdditionStatus status, string detailsMessage = null)
		{
			AdditionProviderName = additionProviderName;
			AdditionName = additionName;
			ActivityName = activityName;
			Status = status;
			DetailsMessage = detailsMessage;
		}

		public override string ToString()
		{
			string format = Resources.StringAdditionEventArgs;
			// The resource format receives addition name, provider name, status and a newline as
			// arguments 0 to 3. ActivityName and DetailsMessage never appear in the text.
			return string.Format(CultureInfo.CurrentUICulture, format, AdditionName, AdditionProviderName, Status.ToString(), Environment.NewLine);
		}
	}
}

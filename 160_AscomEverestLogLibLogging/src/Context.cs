using System;
using System.Collections.Generic;
using System.Threading;

namespace Ascom.Everest.LogLib.Logging
{
	/// <summary>
	/// Where an event was raised: system, user, application, thread and named properties.
	/// </summary>
	[Serializable]
	public sealed class Context
	{
		private readonly List<KeyValuePair<string, object>> properties = new List<KeyValuePair<string, object>>();

		/// <summary>
		/// Captures the context of the calling thread.
		/// </summary>
		public Context()
		{
			SystemName = Environment.MachineName;
			UserName = Environment.UserName;
			ApplicationName = AppDomain.CurrentDomain.FriendlyName;
			ThreadName = Thread.CurrentThread.Name;
			ThreadPriority = Thread.CurrentThread.Priority;
		}

		public string SystemName { get; set; }
		public string UserName { get; set; }
		public string ApplicationName { get; set; }
		public string ThreadName { get; set; }
		public ThreadPriority ThreadPriority { get; set; }

		public int PropertyCount { get { return properties.Count; } }

		public void SetProperty(string name, object value)
		{
			int i = properties.FindIndex(p => p.Key == name);
			if (i >= 0)
				properties[i] = new KeyValuePair<string, object>(name, value);
			else
				properties.Add(new KeyValuePair<string, object>(name, value));
		}

		public string GetPropertyName(int index) { return properties[index].Key; }
		/// <summary>The text of the property at index; null for a null value.</summary>
		public string GetProperty(int index)
		{
			object value = properties[index].Value;
			return value == null ? null : value.ToString();
		}

		public object GetProperty(string name)
		{
			int i = properties.FindIndex(p => p.Key == name);
			return i >= 0 ? properties[i].Value : null;
		}
	}
}

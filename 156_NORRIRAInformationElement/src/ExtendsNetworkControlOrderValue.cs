/*
 * Maps each NetworkControlOrderValue to a display string through a static dictionary that the
 * static constructor fills once. The StringValue extension method looks the value up and returns
 * an empty string for any value without an entry.
 */
using System.Collections.Generic;

namespace NORRIRA.InformationElement {
	public static class ExtendsNetworkControlOrderValue {
		private static Dictionary<NetworkControlOrderValue, string> NetworkControlOrderValueStrings;
		
		public static string StringValue(this NetworkControlOrderValue value) {
			string networkControlOrderValueString;
			NetworkControlOrderValueStrings.TryGetValue(value, out networkControlOrderValueString);
			// TryGetValue leaves the out string null when the key is missing, so a null here means
			// there is no mapping.
			if (networkControlOrderValueString != null) {
				return networkControlOrderValueString;
			}else {
				return string.Empty;
			}
		}
		
		static ExtendsNetworkControlOrderValue() {
			NetworkControlOrderValueStrings = new Dictionary<NetworkControlOrderValue, string>() {
				{
					NetworkControlOrderValue.NetworkControl0,
					"NetworkControl0"
				},
				{
					NetworkControlOrderValue.NetworkControl1,
					"NetworkControl1"
				},
				{
					NetworkControlOrderValue.NetworkControl2,
					"NetworkControl2"
				}
			};
		}
	}
}

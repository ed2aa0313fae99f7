using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ReleaseCauseTable
	{
#region Fields
		
		private static Dictionary<ReleaseCause, string> table =
			new Dictionary<ReleaseCause, string>()
		{
			{ ReleaseCause.normalEvent, "normalEvent"},
			{ ReleaseCause.unspecified, "unspecified"},
			{ ReleaseCause.pre_emptiveRelease, "pre-emptiveRelease"},
			{ ReleaseCause.congestion, "congestion"},
			{ ReleaseCause.re_establishmentReject, "re-establishmentReject"},
			{ ReleaseCause.directedsignallingconnectionre_establishment, "directedsignallingconnectionre-establishment"},
			{ ReleaseCause.userInactivity, "userInactivity"},
			{ ReleaseCause.spare, "spare"}
		};

#endregion

		// Public interface
		public static string Lookup(ReleaseCause key)
		{
			string res = string.Empty;
			if(!table.TryGetValue(key, out res))
			{
				if(System.Enum.IsDefined(typeof(ReleaseCause), key))
				{
					res = System.Enum.GetName(typeof(ReleaseCause), key);
				}
				else
				{
					res = "Undefined value";
				}
			}
			return res;
		}
	}
}

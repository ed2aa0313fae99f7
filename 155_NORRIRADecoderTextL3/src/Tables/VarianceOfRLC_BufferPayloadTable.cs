using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class VarianceOfRLC_BufferPayloadTable
	{
#region Fields
		
		private static Dictionary<VarianceOfRLC_BufferPayload, string> table =
			new Dictionary<VarianceOfRLC_BufferPayload, string>()
		{
			{ VarianceOfRLC_BufferPayload.plv0, "plv0"},
			{ VarianceOfRLC_BufferPayload.plv4, "plv4"},
			{ VarianceOfRLC_BufferPayload.plv8, "plv8"},
			{ VarianceOfRLC_BufferPayload.plv16, "plv16"},
			{ VarianceOfRLC_BufferPayload.plv32, "plv32"},
			{ VarianceOfRLC_BufferPayload.plv64, "plv64"},
			{ VarianceOfRLC_BufferPayload.plv128, "plv128"},
			{ VarianceOfRLC_BufferPayload.plv256, "plv256"},
			{ VarianceOfRLC_BufferPayload.plv512, "plv512"},
			{ VarianceOfRLC_BufferPayload.plv1024, "plv1024"},
			{ VarianceOfRLC_BufferPayload.plv2k, "plv2k"},
			{ VarianceOfRLC_BufferPayload.plv4k, "plv4k"},
			{ VarianceOfRLC_BufferPayload.plv8k, "plv8k"},
			{ VarianceOfRLC_BufferPayload.plv16k, "plv16k"},
			{ VarianceOfRLC_BufferPayload.spare2, "spare2"},
			{ VarianceOfRLC_BufferPayload.spare1, "spare1"}
		};

#endregion

		// Public interface
		public static string Lookup(VarianceOfRLC_BufferPayload key)
		{
			string res = string.Empty;
			if(!table.TryGetValue(key, out res))
			{
				if(System.Enum.IsDefined(typeof(VarianceOfRLC_BufferPayload), key))
				{
					res = System.Enum.GetName(typeof(VarianceOfRLC_BufferPayload), key);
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

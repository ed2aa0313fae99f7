using System;
using System.Text;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Class to contain message IE declarations
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeInterRAT_UE_SecurityCapability
	{
		public byte _choice_2 { get; internal set; }
		public IeGsmSecurityCapability OptionalgsmgsmSecurityCapability { get; internal set; }
		
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			_choice_2 = 0;
			switch (_choice_2)
			{
				case 0:
					IeGsmSecurityCapability _loc_OptionalgsmgsmSecurityCapability_0 = new IeGsmSecurityCapability();
					_loc_OptionalgsmgsmSecurityCapability_0.Decode( frame, cursor, context );
					OptionalgsmgsmSecurityCapability = _loc_OptionalgsmgsmSecurityCapability_0;
					break;
			}
	  	}
	}
}

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Information Elements for the Internal Common Control message, See 30-400-GSM/EDGE ProbeIE_v1.15 - Error List
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeInternalCommonControl_INT
	{
		private IeCCResultCodeIE result;

		private IeCCDefaultSetting defSetting;

		private IeInternalCommonControl_IE callBacks;

		public IeCCResultCodeIE Optionalresult
		{
			get
			{
				return result;
			}
			internal set
			{
				result = value;
			}
		}

		public IeCCDefaultSetting OptionaldefSetting
		{
			get
			{
				return defSetting;
			}
			internal set
			{
				defSetting = value;
			}
		}

		public IeInternalCommonControl_IE OptionalcallBacks
		{
			get
			{
				return callBacks;
			}
			internal set
			{
				callBacks = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			bool flag = false;
			while (!flag)
			{
				if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
				{
					if (Optionalresult != null)
					{
						continue;
					}
					IeCCResultCodeIE ieCCResultCodeIE = new IeCCResultCodeIE();
					ieCCResultCodeIE.Decode(frame, cursor, context);
					Optionalresult = ieCCResultCodeIE;
				}
				else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 240u))
				{
					if (OptionaldefSetting != null)
					{
						continue;
					}
					IeCCDefaultSetting ieCCDefaultSetting = new IeCCDefaultSetting();
					ieCCDefaultSetting.Decode(frame, cursor, context);
					OptionaldefSetting = ieCCDefaultSetting;
				}
				else
				{
					if (!DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 241u) || OptionalcallBacks != null)
					{
						flag = true;
						continue;
					}
					IeInternalCommonControl_IE ieInternalCommonControl_IE = new IeInternalCommonControl_IE();
					ieInternalCommonControl_IE.Decode(frame, cursor, context);
					OptionalcallBacks = ieInternalCommonControl_IE;
				}
			}
		}
	}
}

using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.CodeDom.Compiler;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using Microsoft.Win32;
using NORRIRA;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUplinkPhysicalChannelControl_v4b0ext_IEs
	{
		//SEQ
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeOpenLoopPowerControl_IPDL_TDD_r4 OptionalopenLoopPowerControl_IPDL_TDD { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap newBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			newBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = newBitmapOfOptionalFlags;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeOpenLoopPowerControl_IPDL_TDD_r4 newOptionalopenLoopPowerControl_IPDL_TDD = new IeOpenLoopPowerControl_IPDL_TDD_r4();
				newOptionalopenLoopPowerControl_IPDL_TDD.Decode(frame, cursor, context);
				this.OptionalopenLoopPowerControl_IPDL_TDD = newOptionalopenLoopPowerControl_IPDL_TDD;
			}
		}
	}
}

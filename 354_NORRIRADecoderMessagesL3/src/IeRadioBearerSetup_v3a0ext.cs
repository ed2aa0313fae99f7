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
	public class IeRadioBearerSetup_v3a0ext
	{
		//SEQUENCE
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap newBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			newBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = newBitmapOfOptionalFlags;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeDSCH_RNTI newOptionalnew_DSCH_RNTI = new IeDSCH_RNTI();
				newOptionalnew_DSCH_RNTI.Decode(frame, cursor, context);
				this.Optionalnew_DSCH_RNTI = newOptionalnew_DSCH_RNTI;
			}
		}
	}
}

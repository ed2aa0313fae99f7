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
	public class IeActiveSetUpdate_v690ext_IEs
	{
		//SEQ
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IePLMN_Identity Optionalprimary_plmn_Identity { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap newBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			newBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = newBitmapOfOptionalFlags;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IePLMN_Identity newOptionalprimary_plmn_Identity = new IePLMN_Identity();
				newOptionalprimary_plmn_Identity.Decode(frame, cursor, context);
				this.Optionalprimary_plmn_Identity = newOptionalprimary_plmn_Identity;
			}
		}
	}
}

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
	public class IeMBMS_PTMActivationTime_r6
	{
		//INTEGER
		public ushort MBMS_PTMActivationTime_r6 { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.MBMS_PTMActivationTime_r6 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
		}
	}
}

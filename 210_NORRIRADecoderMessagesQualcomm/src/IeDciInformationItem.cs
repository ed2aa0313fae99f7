using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>Represents a DCI information item.</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	public class IeDciInformationItem
	{
		/// <summary>The version 1 field.  Defined version 1.</summary>
		private IeDciInformationItemVersion1 version1Field;

		/// <summary>The version 2 field.  Defined version 2.</summary>
		private IeDciInformationItemVersion2 version2Field;

		/// <summary>The version 3 field.  Defined version 3.</summary>
		private IeDciInformationItemVersion3 version3Field;

		/// <summary>Gets the conditionally present value for version 1.</summary>
		/// <value>The IeDciInformationItemVersion1.</value>
		public IeDciInformationItemVersion1 OptionalVersion1
		{
			get
			{
				return version1Field;
			}
			internal set
			{
				version1Field = value;
			}
		}

		/// <summary>Gets the conditionally present value for version 2.</summary>
		/// <value>The IeDciInformationItemVersion2.</value>
		public IeDciInformationItemVersion2 OptionalVersion2
		{
			get
			{
				return version2Field;
			}
			internal set
			{
				version2Field = value;
			}
		}

		/// <summary>Gets the conditionally present value for version 3.</summary>
		/// <value>The IeDciInformationItemVersion3.</value>
		public IeDciInformationItemVersion3 OptionalVersion3
		{
			get
			{
				return version3Field;
			}
			internal set
			{
				version3Field = value;
			}
		}

		/// <summary>Decodes the specified frame.</summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
		/// <param name="Version">The version.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
		{
			if (Version == 1)
			{
				IeDciInformationItemVersion1 version1 = new IeDciInformationItemVersion1();
				version1.Decode(frame, cursor, context);
				OptionalVersion1 = version1;
			}
			else if (Version == 2)
			{
				IeDciInformationItemVersion2 version2 = new IeDciInformationItemVersion2();
				version2.Decode(frame, cursor, context);
				OptionalVersion2 = version2;
			}
			else if (Version == 3)
			{
				IeDciInformationItemVersion3 version3 = new IeDciInformationItemVersion3();
				version3.Decode(frame, cursor, context);
				OptionalVersion3 = version3;
			}
		}
	}
}

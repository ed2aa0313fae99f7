namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	// Information element: AttributeUpdateRequest
	[SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "No comments present in message.xml")]
	[SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Cannot change names from WCDMA standard")]
	[SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1311:StaticReadonlyFieldsMustBeginWithUpperCaseLetter", Justification = "Cannot change names from WCDMA standard")]
	[SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1304:NonPrivateReadonlyFieldsMustBeginWithUpperCaseLetter", Justification = "Cannot change names from WCDMA standard")]
	[SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "This file is code generated")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeAttributeUpdateRequest
	{
		private byte _Length;
		private byte _AttributeID;
		private TagMaxNoMonitorDistance _OptionalMaxNoMonitorDistance;
		private TagHardwareSeparableFromSession _OptionalHardwareSeparableFromSession;
		private TagSupportGAUPMaxNoMonitorDistance _OptionalSupportGAUPMaxNoMonitorDistance;
		private TagReducedSubnetMaskOffset _OptionalReducedSubnetMaskOffset;

		public byte Length
		{
			get { return this._Length; }
			internal set { this._Length = value; }
		}

		public byte AttributeID
		{
			get { return this._AttributeID; }
			internal set { this._AttributeID = value; }
		}

		public TagMaxNoMonitorDistance OptionalMaxNoMonitorDistance
		{
			get { return this._OptionalMaxNoMonitorDistance; }
			internal set { this._OptionalMaxNoMonitorDistance = value; }
		}

		public TagHardwareSeparableFromSession OptionalHardwareSeparableFromSession
		{
			get { return this._OptionalHardwareSeparableFromSession; }
			internal set { this._OptionalHardwareSeparableFromSession = value; }
		}

		public TagSupportGAUPMaxNoMonitorDistance OptionalSupportGAUPMaxNoMonitorDistance
		{
			get { return this._OptionalSupportGAUPMaxNoMonitorDistance; }
			internal set { this._OptionalSupportGAUPMaxNoMonitorDistance = value; }
		}

		public TagReducedSubnetMaskOffset OptionalReducedSubnetMaskOffset
		{
			get { return this._OptionalReducedSubnetMaskOffset; }
			internal set { this._OptionalReducedSubnetMaskOffset = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(this.Length * 8);

			try
			{
				this.AttributeID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (this.AttributeID == 255u)
				{
					IeAttributeUpdateRequest.TagMaxNoMonitorDistance element = new IeAttributeUpdateRequest.TagMaxNoMonitorDistance();
					element.Decode(frame, cursor, context);
					this.OptionalMaxNoMonitorDistance = element;
				}
				else if (this.AttributeID == 254u)
				{
					IeAttributeUpdateRequest.TagHardwareSeparableFromSession element1 = new IeAttributeUpdateRequest.TagHardwareSeparableFromSession();
					element1.Decode(frame, cursor, context);
					this.OptionalHardwareSeparableFromSession = element1;
				}
				else if (this.AttributeID == 253u)
				{
					IeAttributeUpdateRequest.TagSupportGAUPMaxNoMonitorDistance element2 = new IeAttributeUpdateRequest.TagSupportGAUPMaxNoMonitorDistance();
					element2.Decode(frame, cursor, context);
					this.OptionalSupportGAUPMaxNoMonitorDistance = element2;
				}
				else if (this.AttributeID == 252u)
				{
					IeAttributeUpdateRequest.TagReducedSubnetMaskOffset element3 = new IeAttributeUpdateRequest.TagReducedSubnetMaskOffset();
					element3.Decode(frame, cursor, context);
					this.OptionalReducedSubnetMaskOffset = element3;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

		// Logical tag for optional field: OptionalMaxNoMonitorDistance
		[SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Action required")]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagMaxNoMonitorDistance
		{
			private ushort _MaxNoMonitorDistance;

			public ushort MaxNoMonitorDistance
			{
				get { return this._MaxNoMonitorDistance; }
				internal set { this._MaxNoMonitorDistance = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.MaxNoMonitorDistance = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			}
		}

		// Logical tag for optional field: OptionalHardwareSeparableFromSession
		[SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Cannot change names from WCDMA standard")]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagHardwareSeparableFromSession
		{
			private byte _HardwareSeparableFromSessionValue;

			public byte HardwareSeparableFromSessionValue
			{
				get { return this._HardwareSeparableFromSessionValue; }
				internal set { this._HardwareSeparableFromSessionValue = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.HardwareSeparableFromSessionValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		// Logical tag for optional field: OptionalSupportGAUPMaxNoMonitorDistance
		[SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Action required")]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagSupportGAUPMaxNoMonitorDistance
		{
			private byte _SupportGAUPMaxNoMonitorDistanceValue;

			public byte SupportGAUPMaxNoMonitorDistanceValue
			{
				get { return this._SupportGAUPMaxNoMonitorDistanceValue; }
				internal set { this._SupportGAUPMaxNoMonitorDistanceValue = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.SupportGAUPMaxNoMonitorDistanceValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		// Logical tag for optional field: OptionalReducedSubnetMaskOffset
		[SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Cannot change names from WCDMA standard")]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagReducedSubnetMaskOffset
		{
			private byte _ReducedSubnetMaskOffsetValue;

			public byte ReducedSubnetMaskOffsetValue
			{
				get { return this._ReducedSubnetMaskOffsetValue; }
				internal set { this._ReducedSubnetMaskOffsetValue = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.ReducedSubnetMaskOffsetValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}
	}
}

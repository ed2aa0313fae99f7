using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.LG
{
	/// <summary>
	/// This class implements the NORRIRA message LG LTE L1 CFI Information and includes the decoding logic.
	/// </summary>
	[Serializable]
	[System.ComponentModel.DisplayName("LTE L1 CFI Information")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((MessageIdentity)43816)]
	[ParentMessage(45096, typeof(LGLogMessage))]
	public partial class LGLteL1CfiInformation : LGLogMessage
	{
		private uint qz;
		private uint ra;
		private uint rb;
		private uint rc;
		private uint rd;
		private uint re;
		/// <summary>
		/// This method is used to identify the message.
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteL1CfiInformation));
		}
		/// <summary>
		/// This method creates the LGLteL1CfiInformation message.
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteL1CfiInformation(identity, data);
		}
		/// <summary>
		/// Gets the Validity
		/// </summary>
		public uint Validity
		{
			get
			{
				return this.qz;
			}
			internal set
			{
				this.qz = value;
			}
		}
		/// <summary>
		/// Gets the NumberOfOfdmSymbolsLength1
		/// </summary>
		public uint NumberOfOfdmSymbolsLength1
		{
			get
			{
				return this.ra;
			}
			internal set
			{
				this.ra = value;
			}
		}
		/// <summary>
		/// Gets the NumberOfOfdmSymbolsLength2
		/// </summary>
		public uint NumberOfOfdmSymbolsLength2
		{
			get
			{
				return this.rb;
			}
			internal set
			{
				this.rb = value;
			}
		}
		/// <summary>
		/// Gets the NumberOfOfdmSymbolsLength3
		/// </summary>
		public uint NumberOfOfdmSymbolsLength3
		{
			get
			{
				return this.rc;
			}
			internal set
			{
				this.rc = value;
			}
		}
		/// <summary>
		/// Gets the NumberOfOfdmSymbolsLength4
		/// </summary>
		public uint NumberOfOfdmSymbolsLength4
		{
			get
			{
				return this.rd;
			}
			internal set
			{
				this.rd = value;
			}
		}
		/// <summary>
		/// Gets the TotalCount
		/// </summary>
		public uint TotalCount
		{
			get
			{
				return this.re;
			}
			internal set
			{
				this.re = value;
			}
		}
		/// <summary>
		/// Contains the message decode logic.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.Validity = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			if (this.Validity > 1)
			{
				context.AddRangeFaultWarning(
" Too High Value ", 
this.Validity, 
" to NumberOfOfdmSymbolsLength1", cursor.BitPosition - 32, cursor.BitPosition - 1);
			}
			this.NumberOfOfdmSymbolsLength1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.NumberOfOfdmSymbolsLength2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.NumberOfOfdmSymbolsLength3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.NumberOfOfdmSymbolsLength4 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.TotalCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}
}

namespace NORRIRA.Decoder.Messages.Caltavel
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.IdentityRepository;
	
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	[DisplayName("Configure Receiver"), 
	MessagePath("Mode Reports;Caltavel"), 
	Message(MessageIdentity.CaltavelConfigureReceiver), 
	ParentMessage(new ushort[] { 55, 2 }, typeof(CaltavelMessage))]
	public class CaltavelConfigureReceiver : CaltavelMessage
	{
		
		private ushort schema;
		
		private byte numTasks;
		
		private IeTaskConfigurationBlockArray taskConfigBlocks;
		
		protected new static Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(CaltavelConfigureReceiver));
		}
		
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new CaltavelConfigureReceiver(identity, data);
		}
		
		protected CaltavelConfigureReceiver(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		public ushort Schema
		{
			get
			{
				return this.schema;
			}
			internal set
			{
				this.schema = value;
			}
		}
		
		public byte NumTasks
		{
			get
			{
				return this.numTasks;
			}
			internal set
			{
				this.numTasks = value;
			}
		}
		
		public IeTaskConfigurationBlockArray TaskConfigBlocks
		{
			get
			{
				return this.taskConfigBlocks;
			}
			internal set
			{
				this.taskConfigBlocks = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.Schema = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (((this.Schema < 1) || (this.Schema > 1)))
			{
				context.AddRangeFaultWarning("INVALID_SCHEMA_RANGE", this.Schema, "Schema", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			this.NumTasks = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if ((this.NumTasks > 200))
			{
				context.AddRangeFaultWarning("INVALID_COUNT_RANGE", this.NumTasks, "Num Tasks", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			IeTaskConfigurationBlockArray x = new IeTaskConfigurationBlockArray();
			x.Decode(frame, cursor, context, ((int)(this.NumTasks)));
			this.TaskConfigBlocks = x;
		}
	}
}

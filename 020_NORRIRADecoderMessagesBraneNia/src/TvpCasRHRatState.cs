#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.Internal;
	using NORRIRA.IdentityRepository;
	using System.ComponentModel;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	
	
	///<summary>
	/// Class representing message RAT State
	///</summary>
	[Serializable()]
	[DisplayName(@"RAT State")]
	[Message(MessageIdentity.BraneNia_TvpCasRHRatState)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage((int)MessageIdentity.BraneNia_TvpMessage, typeof(TvpMessage))]
	public class TvpCasRHRatState : TvpMessage
	{
		#region Members

		private byte ie;
		private byte length;
		private byte state;
		private NORRIRA.Decoder.Messages.BraneNia.IeRatStateExtension optionalReserved1;
		#endregion //Members
		

		#region Factory

		/// <summary>
		/// Method for identifying a message
		/// </summary>
		/// <remarks>
		/// Additional to calling DecodedMessage.InternalCreateMessage, message specific activites of message identification may be done here
		/// </remarks>
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpCasRHRatState));
		}

		/// <summary>
		/// Method called for creating a new message instance
		/// </summary>
		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpCasRHRatState(identity, data);
		}

		/// <summary>
		/// Constructor, instances can currently only be created by the Identify() method
		/// </summary>
		protected TvpCasRHRatState(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
				base(identity, data)
		{
			return;
		}
		#endregion //Factory


		#region Properties
		
		/// <summary>
		/// Property holding internal field IE
		/// </summary>
		public byte IE
		{
			get
			{
				return this.ie;
			}
			internal set
			{
				this.ie = value;
			}
		}
		
		/// <summary>
		/// Property holding internal field Length
		/// </summary>
		public byte Length
		{
			get
			{
				return this.length;
			}
			internal set
			{
				this.length = value;
			}
		}
		
		/// <summary>
		/// Property holding internal field State
		/// </summary>
		public byte State
		{
			get
			{
				return this.state;
			}
			internal set
			{
				this.state = value;
			}
		}
		
		/// <summary>
		/// Property holding internal field OptionalReserved1
		/// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeRatStateExtension OptionalReserved1
		{
			get
			{
				return this.optionalReserved1;
			}
			internal set
			{
				this.optionalReserved1 = value;
			}
		}
		#endregion //Properties


		#region Decoder
		
		///<summary>
		///Decode the message contents from a data frame
		///</summary>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Decode base class
			base.DecodeMessage(frame, cursor, context);

			this.IE = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.IE > 0)
			{
				context.AddRangeFaultWarning(@"IE", this.IE, @"Expected value 0", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.Length < 1 || this.Length > 1)
			{
				context.AddRangeFaultWarning(@"Length", this.Length, @"Expected value less than or equal to 1", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			this.State = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.OptionalReserved1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
			{
				NORRIRA.Decoder.Messages.BraneNia.IeRatStateExtension objOptionalReserved1 = new NORRIRA.Decoder.Messages.BraneNia.IeRatStateExtension();
				objOptionalReserved1.Decode(frame, cursor, context);
				this.OptionalReserved1 = objOptionalReserved1;
			}
		}
		#endregion //Decoder
	}
}

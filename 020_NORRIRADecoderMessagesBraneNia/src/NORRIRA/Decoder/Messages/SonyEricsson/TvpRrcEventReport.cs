using System;
using System.ComponentModel;
using System.Linq;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Sony Ericsson Proprietary Message containing the report of RRC events
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(4101, typeof(TvpMessage))]
	[Message(MessageIdentity.TVP0x512A)]
	[DisplayName("RRC Event Report")]
	public class TvpRrcEventReport : TvpMessage
	{
		#region Fields

		private IeRrcTimer optionalTimer;
		private IeRrcCounter optionalCounter;
		private IeRrcFailure optionalCause;
		private IeRrcProtErr optionalErrorCause;
		private IeRrcReleaseCause optionalReleaseCause;
		private IeRrcInternalEvent optionalInternalEvent;
		private IeRrcDCCHMessage optionalDcchMessage;
		private IeRrcCCCHMessage optionalCcchMessage;
		private IeRrcInterRatHoFailure optionalHoFailure;
		private IeEventRATChangeStart1 optionalCellReselectionG2U;
		private IeEventRATChangeStart2 optionalCellReselectionU2G;
		private IeEventRATChangeStart1 optionalHandoverG2U;
		private IeEventRATChangeStart2 optionalHandoverU2G;
		private IeEventRATChangeStart1 optionalCcoG2U;
		private IeEventRATChangeStart2 optionalCcoU2G;
		private IeEventRATChangeResult optionalRatChangeResult;
		private IeForcedError optionalForcedError;

		#endregion

		#region Overrides

		/// <summary>
		/// Used when an instance of the message type needs to be created. This instance is a root object of complete
		/// message hierarchy.
		/// </summary>
		/// <remarks>This method is called only for instance recognized by Forms.</remarks>
		/// <param name="manager">Hierarchy manager needed for decoders of sub-messages</param>
		/// <param name="cursor">Cursor pointing to the beginning of the message</param>
		/// <param name="data">Raw data forming whole message</param>
		/// <param name="context">Context of all decoders</param>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpRrcEventReport));
		}

		/// <summary>
		/// Prepare a new instance of the message type.
		/// </summary>
		/// <remarks>Creates the message instance without decoding, only its header is decoded.</remarks>
		/// <param name="identity">Contains identity of the message to be created</param>
		/// <param name="data">Raw data forming whole message</param>
		/// <returns>New instance of a message</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpRrcEventReport(identity, data);
		}

		/// <summary>
		/// Peforms explicit initialization of all data/properties common to all messages of this type
		/// and initializes the new child instance of the message with next data to decode 
		/// from the message.
		/// </summary>
		/// <param name="identity">Contains identity of the message to be created</param>
		/// <param name="data">Raw data forming whole message</param>
		protected TvpRrcEventReport(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		#endregion

		#region Properties

		public IeRrcTimer Optionaltimer
		{
			get { return optionalTimer; }
			internal set { optionalTimer = value; }
		}

		public IeRrcCounter Optionalcounter
		{
			get { return optionalCounter; }
			internal set { optionalCounter = value; }
		}

		public IeRrcFailure Optionalcause
		{
			get { return optionalCause; }
			internal set { optionalCause = value; }
		}

		public IeRrcProtErr OptionalerrorCause
		{
			get { return optionalErrorCause; }
			internal set { optionalErrorCause = value; }
		}

		public IeRrcReleaseCause OptionalreleaseCause
		{
			get { return optionalReleaseCause; }
			internal set { optionalReleaseCause = value; }
		}

		public IeRrcInternalEvent OptionalinternalEvent
		{
			get { return optionalInternalEvent; }
			internal set { optionalInternalEvent = value; }
		}

		public IeRrcDCCHMessage OptionalDCCHMessage
		{
			get { return optionalDcchMessage; }
			internal set { optionalDcchMessage = value; }
		}

		public IeRrcCCCHMessage OptionalCCCHMessage
		{
			get { return optionalCcchMessage; }
			internal set { optionalCcchMessage = value; }
		}

		public IeRrcInterRatHoFailure OptionalhoFailure
		{
			get { return optionalHoFailure; }
			internal set { optionalHoFailure = value; }
		}

		public IeEventRATChangeStart1 OptionalcellReselectionG2U
		{
			get { return optionalCellReselectionG2U; }
			internal set { optionalCellReselectionG2U = value; }
		}

		public IeEventRATChangeStart2 OptionalcellReselectionU2G
		{
			get { return optionalCellReselectionU2G; }
			internal set { optionalCellReselectionU2G = value; }
		}

		public IeEventRATChangeStart1 OptionalhandoverG2U
		{
			get { return optionalHandoverG2U; }
			internal set { optionalHandoverG2U = value; }
		}

		public IeEventRATChangeStart2 OptionalhandoverU2G
		{
			get { return optionalHandoverU2G; }
			internal set { optionalHandoverU2G = value; }
		}

		public IeEventRATChangeStart1 OptionalccoG2U
		{
			get { return optionalCcoG2U; }
			internal set { optionalCcoG2U = value; }
		}

		public IeEventRATChangeStart2 OptionalccoU2G
		{
			get { return optionalCcoU2G; }
			internal set { optionalCcoU2G = value; }
		}

		public IeEventRATChangeResult OptionalratChangeResult
		{
			get { return optionalRatChangeResult; }
			internal set { optionalRatChangeResult = value; }
		}

		public IeForcedError OptionalforcedError
		{
			get { return optionalForcedError; }
			internal set { optionalForcedError = value; }
		}

		#endregion

		#region Decoding

		/// <summary>
		/// Decodes only the message, without its header. Will be called from DecodeBegin() only.
		/// </summary>
		/// <remarks>Override this method only when message does not contain header decodable by CCBT or HDR decoders.</remarks>
		/// <param name="frame">Frame containing raw data, this can be listed stream or actual frame - check its flags</param>
		/// <param name="cursor">Cursor pointing to the beginning of data related to this message</param>
		/// <param name="context">Context of all decoders</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			#region Sequence

			#region Optional Sequence element

			IeRrcTimer optionaltimer; 

			bool decodingOptionals = false;

			#endregion

			while (true)
			{
				#region Optionaltimer

				if (Optionaltimer == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
				{
					optionaltimer = new IeRrcTimer();
					optionaltimer.Decode(frame, cursor, context);
					this.Optionaltimer = optionaltimer;
					continue;
				}

				#endregion
				#region Optionalcounter

				if (Optionalcounter == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
				{
					IeRrcCounter count = new IeRrcCounter();
					count.Decode(frame, cursor, context);
					this.Optionalcounter = count;
					continue;
				}

				#endregion
				#region Optionalcause

				if (Optionalcause == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
				{
					IeRrcFailure cause = new IeRrcFailure();
					cause.Decode(frame, cursor, context);
					this.Optionalcause = cause;
					continue;
				}

				#endregion
				#region OptionalerrorCause

				if (OptionalerrorCause == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3u))
				{
					IeRrcProtErr errorCause = new IeRrcProtErr();
					errorCause.Decode(frame, cursor, context);
					this.OptionalerrorCause = errorCause;
					continue;
				}

				#endregion
				#region OptionalreleaseCause

				if (OptionalreleaseCause == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4u))
				{
					IeRrcReleaseCause releaseCause = new IeRrcReleaseCause();
					releaseCause.Decode(frame, cursor, context);
					this.OptionalreleaseCause = releaseCause;
					continue;
				}

				#endregion
				#region OptionalinternalEvent

				if (OptionalinternalEvent == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5u))
				{
					IeRrcInternalEvent internalEvent = new IeRrcInternalEvent();
					internalEvent.Decode(frame, cursor, context);
					this.OptionalinternalEvent = internalEvent;
					continue;
				}

				#endregion
				#region OptionalDCCHMessage

				if (OptionalDCCHMessage == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 6u))
				{
					IeRrcDCCHMessage dcchMessage = new IeRrcDCCHMessage();
					dcchMessage.Decode(frame, cursor, context);
					this.OptionalDCCHMessage = dcchMessage;
					continue;
				}

				#endregion
				#region OptionalCCCHMessage

				if (OptionalCCCHMessage == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 7u))
				{
					IeRrcCCCHMessage cccMessage = new IeRrcCCCHMessage();
					cccMessage.Decode(frame, cursor, context);
					this.OptionalCCCHMessage = cccMessage;
					continue;
				}

				#endregion
				#region OptionalhoFailure

				if (OptionalhoFailure == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 8u))
				{
					IeRrcInterRatHoFailure hoFailure = new IeRrcInterRatHoFailure();
					hoFailure.Decode(frame, cursor, context);
					this.OptionalhoFailure = hoFailure;
					continue;
				}

				#endregion
				#region OptionalcellReselectionG2U

				if (OptionalcellReselectionG2U == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10u))
				{
					IeEventRATChangeStart1 cellReselectionG2U = new IeEventRATChangeStart1();
					cellReselectionG2U.Decode(frame, cursor, context);
					this.OptionalcellReselectionG2U = cellReselectionG2U;
					continue;
				}

				#endregion
				#region OptionalcellReselectionU2G

				if (OptionalcellReselectionU2G == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 11u))
				{
					IeEventRATChangeStart2 cellReselectionU2G = new IeEventRATChangeStart2();
					cellReselectionU2G.Decode(frame, cursor, context);
					this.OptionalcellReselectionU2G = cellReselectionU2G;
					continue;
				}

				#endregion
				#region OptionalhandoverG2U

				if (OptionalhandoverG2U == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 12u))
				{
					IeEventRATChangeStart1 handoverG2U = new IeEventRATChangeStart1();
					handoverG2U.Decode(frame, cursor, context);
					this.OptionalhandoverG2U = handoverG2U;
					continue;
				}

				#endregion
				#region OptionalhandoverU2G

				if (OptionalhandoverU2G == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 13u))
				{
					IeEventRATChangeStart2 handoverU2G = new IeEventRATChangeStart2();
					handoverU2G.Decode(frame, cursor, context);
					this.OptionalhandoverU2G = handoverU2G;
					continue;
				}

				#endregion
				#region OptionalccoG2U

				if (OptionalccoG2U == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 14u))
				{
					IeEventRATChangeStart1 coversionG2U = new IeEventRATChangeStart1();
					coversionG2U.Decode(frame, cursor, context);
					this.OptionalccoG2U = coversionG2U;
					continue;
				}

				#endregion
				#region OptionalccoU2G

				if (OptionalccoU2G == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 15u))
				{
					IeEventRATChangeStart2 conversionU2G = new IeEventRATChangeStart2();
					conversionU2G.Decode(frame, cursor, context);
					this.OptionalccoU2G = conversionU2G;
					continue;
				}

				#endregion
				#region OptionalratChangeResult

				if (OptionalratChangeResult == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 20u))
				{
					IeEventRATChangeResult ratChangeResult = new IeEventRATChangeResult();
					ratChangeResult.Decode(frame, cursor, context);
					this.OptionalratChangeResult = ratChangeResult;
					continue;
				}

				#endregion
				if (decodingOptionals)
					break;

				decodingOptionals = true;
				#region OptionalforcedError

				if (cursor.BitsLeft > 7)
				{
					IeForcedError forcedError = new IeForcedError();
					forcedError.Decode(frame, cursor, context);
					this.OptionalforcedError = forcedError;
				}

				#endregion
				break;
			}
			#endregion

		}
		#endregion
	}
}

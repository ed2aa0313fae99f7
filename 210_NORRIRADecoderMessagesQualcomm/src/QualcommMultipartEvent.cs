using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{

	/// <summary>
	/// Identity: (20478, 0)
	/// </summary>
	[Message((MessageIdentity)(20478))]
	[ParentMessage(65534, typeof(QualcommEventReportResponseMessage))]
	[MessagePath("Debug;Qualcomm;Generic")]
	[Serializable]
	[DisplayName("Multipart Event")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommMultipartEvent : NORRIRA.Decoder.Messages.Qualcomm.QualcommEventReportResponseMessage
	{
	
		/// <summary>
		/// Private storage for 
		/// <see cref="QualcommMultipartEvent.AdditionalEvents">
		/// AdditionalEvents
		/// </see>
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommMultipartEvent.AdditionalEventsElement> m_additionalEvents;

		/// <summary>
		/// Private storage for 
		/// <see cref="QualcommMultipartEvent.payload">
		/// payload
		/// </see>
		/// </summary>
		private IeUndecodedEventpayload m_payload;

		/// <summary>
		/// Any internal message (including messages of UDRE type) 
		/// will not show up in the messages view. 
		/// This does not affect decoding or any effects in 
		/// the system.
		/// </summary>
		public override System.Boolean Internal
		{
			get
			{
				return true;
			}
		}

		#region Message factory



		/// <summary>
		/// Creates and identifies an instance of 
		/// <see cref="QualcommMultipartEvent"/>
		/// </summary>
		/// <remarks>
		/// For internal use only.
		/// WARNING! THIS METHOD IS REFERENCED BY ITS NAME FROM THE FILE 
		/// "NORRIRA\Lib\Decoder\Messages\Messagefactory\Qualcomm.MessageDefinitions.cs"
		/// </remarks>
		/// <param name="manager">
		/// The hierarchy manager that will decompose the data.
		/// </param>
		/// <param name="cursor">
		/// The cursor governing the current position in the data.
		/// </param>
		/// <param name="data">
		/// The actual data.
		/// </param>
		/// <param name="context">
		/// The context for the ongoing message.
		/// </param>
		/// <returns>
		/// The message identified.
		/// </returns>
		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommMultipartEvent));
		}


		/// <summary>
		/// Creates an instance of 
		/// <see cref="QualcommMultipartEvent"/>
		/// </summary>
		/// <remarks>
		///	For internal use only.
		///	WARNING! THIS METHOD IS REFERENCED BY ITS NAME FROM THE FILE 
		///	"NORRIRA\Lib\Decoder\Messages\Messagefactory\Qualcomm.MessageDefinitions.cs"
		/// </remarks>
		/// <param name="identity">
		/// The message identity
		/// </param>
		/// <param name="data">
		/// The frame
		/// </param>
		/// <returns>
		/// The decoded message
		/// </returns>
		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new NORRIRA.Decoder.Messages.Qualcomm.QualcommMultipartEvent(identity, data);
		}



		#endregion


		/// <summary>
		/// Default initializing constructor.
		/// </summary>
		/// <param name="identity">
		/// The identity given to the message (generated from the guide file)
		/// </param>
		/// <param name="data">
		/// The data contained in the message.
		/// </param>
		protected QualcommMultipartEvent(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base (identity, data)
		{
		}







		/// <summary>
		/// Contains the value of payload.
		/// </summary>
		public IeUndecodedEventpayload
			payload
		{
			get
			{
				return this.m_payload;
			}

			internal set
			{
				this.m_payload = value;
			}

		} // payload


		/// <summary>
		/// Contains the value of AdditionalEvents.
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommMultipartEvent.AdditionalEventsElement> AdditionalEvents
		{
			get
			{
				if (m_additionalEvents == null)
				{
					m_additionalEvents = new ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommMultipartEvent.AdditionalEventsElement>(new List<NORRIRA.Decoder.Messages.Qualcomm.QualcommMultipartEvent.AdditionalEventsElement>());
				}
				return m_additionalEvents;
			}

			internal set
			{
				m_additionalEvents = value;
			}

		} // AdditionalEvents


#region Decoding


		/// <summary>
		/// Decodes the message.
		/// </summary>
		/// <param name="frame">
		/// The frame containing the data.
		/// </param>
		/// <param name="cursor">
		/// The cursor governing the current position in the frame.
		/// </param>
		/// <param name="context">
		/// The decoding context.
		/// </param>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Decode the information contained in our base.
			base.DecodeMessage(frame, cursor, context);
			
			{
				IeUndecodedEventpayload obj = new IeUndecodedEventpayload();
				obj.Decode(frame, cursor, context, OptionalEventReportIdentityHeader);
				payload = obj;
			}
			
			{
				List<NORRIRA.Decoder.Messages.Qualcomm.QualcommMultipartEvent.AdditionalEventsElement> buffer = new List<NORRIRA.Decoder.Messages.Qualcomm.QualcommMultipartEvent.AdditionalEventsElement>(0x1E);
				for(int i1 = 0; i1 < 0x1E && cursor.BitsLeft > 0; i1++)
				{
					NORRIRA.Decoder.Messages.Qualcomm.QualcommMultipartEvent.AdditionalEventsElement element = new NORRIRA.Decoder.Messages.Qualcomm.QualcommMultipartEvent.AdditionalEventsElement();
					element.Decode(frame, cursor, context);
					buffer.Add(element);
				}
				
				AdditionalEvents = new ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommMultipartEvent.AdditionalEventsElement>(buffer);
			}
		}


#endregion








		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class AdditionalEventsElement
		{
		
			/// <summary>
			/// Private storage for 
			/// <see cref="QualcommMultipartEvent.AdditionalEventsElement.additionalheader">
			/// additionalheader
			/// </see>
			/// </summary>
			private IeEventReportIdentityHeader m_additionalheader;

			/// <summary>
			/// Private storage for 
			/// <see cref="QualcommMultipartEvent.AdditionalEventsElement.additionalPayload">
			/// additionalPayload
			/// </see>
			/// </summary>
			private IeUndecodedEventpayload m_additionalPayload;

			/// <summary>
			/// Contains the value of additionalheader.
			/// </summary>
			public IeEventReportIdentityHeader
				additionalheader
			{
				get
				{
					return this.m_additionalheader;
				}

				internal set
				{
					this.m_additionalheader = value;
				}

			} // additionalheader


			/// <summary>
			/// Contains the value of additionalPayload.
			/// </summary>
			public IeUndecodedEventpayload
				additionalPayload
			{
				get
				{
					return this.m_additionalPayload;
				}

				internal set
				{
					this.m_additionalPayload = value;
				}

			} // additionalPayload


			/// <summary>
			/// Decodes the message.
			/// </summary>
			/// <param name="frame">
			/// The frame containing the data.
			/// </param>
			/// <param name="cursor">
			/// The cursor governing the current position in the frame.
			/// </param>
			/// <param name="context">
			/// The decoding context.
			/// </param>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				
				{
					IeEventReportIdentityHeader obj = new IeEventReportIdentityHeader();
					obj.Decode(frame, cursor, context);
					additionalheader = obj;
				}
				
				{
					IeUndecodedEventpayload obj = new IeUndecodedEventpayload();
					obj.Decode(frame, cursor, context, additionalheader);
					additionalPayload = obj;
				}
			}

		} // AdditionalEventsElement

	} // QualcommMultipartEvent

}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;


using NORRIRA.Decoder.Framework.MessageIdentification;
namespace NORRIRA.Decoder.Messages.BraneNia {
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(193, typeof(TvpMessage))]    
	[NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity)41990)]
	[Serializable()]

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayNameAttribute("SM Status Report")]
	public partial class TvpSmStatusReport : TvpMessage
	{
        #region Element definitions

		private System.Collections.ObjectModel.ReadOnlyCollection<TvpSmStatusReport.ContentsElement> m_contents;

		#endregion Element definitions

		#region Fields

		#endregion Fields

		protected new static NORRIRA.DataModel.Message IdentifyMessage
		(
			HierarchyManager manager,
			NORRIRA.DataModel.Cursor cursor,
			NORRIRA.DataModel.Frame data,
			MessageIdentificationContext context
		)
		{
            #region Analog
            #endregion Analog
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpSmStatusReport));
		}

		protected new static NORRIRA.DataModel.Message CreateMessage
		(
			NORRIRA.IdentityRepository.MessageIdentity identity,
			NORRIRA.DataModel.Frame data
		) { return new TvpSmStatusReport(identity, data); }

		protected TvpSmStatusReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }

		#region Properties

		public System.Collections.ObjectModel.ReadOnlyCollection<TvpSmStatusReport.ContentsElement> Contents { 
			get { 
				if (m_contents == null) {
					m_contents = new System.Collections.ObjectModel.ReadOnlyCollection<TvpSmStatusReport.ContentsElement>(new List<TvpSmStatusReport.ContentsElement>());
				}
				return m_contents;
			}
			internal set { m_contents = value; }
		}
 
		#endregion Properties

		/// <summary>
		/// The DecodeMessage method performs the actual decoding of this message.
		///  
		/// <note> 
		/// <para> This method and all other (internal) methods should not call the ExecuteDefaultAction(), </para> 
		/// <para> Info() or any other event raising or action invoking method. </para>
		/// <para> Any processor, event handler or IInteractiveAction will be called after the successful constructor creation. </para>
		/// <para> Private fields are only set via properties since the properties do some building and message bookkeeping. </para> 
		/// </note>
		/// 
		/// </summary>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			#region Analog
            #endregion Analog

			base.DecodeMessage(frame, cursor, context);
			//  Instantiate the array
			List<TvpSmStatusReport.ContentsElement> contents = new List<TvpSmStatusReport.ContentsElement>(11);  // does not depend on length
			int i = 0;
			while (i < 11 && cursor.BitsLeft > 15)
			{
				TvpSmStatusReport.ContentsElement container = new TvpSmStatusReport.ContentsElement();
				container.Decode(frame, cursor, context);
				contents.Add(container);
				i += 1;
			}
			//  Set property from temporary variable.
			Contents = new System.Collections.ObjectModel.ReadOnlyCollection<TvpSmStatusReport.ContentsElement>(contents);
		}

		#region Nested types

		/// <summary>
		/// Container class for contents 
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class ContentsElement
		{
            #region Element definitions
			private byte m_ieNsapi;
			public byte ieNsapi {
				get {
					return m_ieNsapi;
				}
				internal set { m_ieNsapi = value; }
			}

			private IeTvpNsapi m_nsapi;
			public IeTvpNsapi nsapi {
				get {
					return m_nsapi;
				}
				internal set { m_nsapi = value; }
			}

			private byte m_ieSMState;
			public byte ieSMState {
				get {
					return m_ieSMState;
				}
				internal set { m_ieSMState = value; }
			}

			private IeSmState m_state;
			public IeSmState State {
				get {
					return m_state;
				}
				internal set { m_state = value; }
			}

			private IeSMCause m_optionalCause;
			public IeSMCause Optionalcause {
				get {
					return m_optionalCause;
				}
				internal set { m_optionalCause = value; }
			}

			private IeTvpLlc_Sapi m_optionalLlcSapi;
			public IeTvpLlc_Sapi OptionalllcSapi {
				get {
					return m_optionalLlcSapi;
				}
				internal set { m_optionalLlcSapi = value; }
			}

			private IeTvpQualityOfService m_optionalMinQos;
			public IeTvpQualityOfService OptionalminQos {
				get {
					return m_optionalMinQos;
				}
				internal set { m_optionalMinQos = value; }
			}

			private IeTvpQualityOfService m_optionalNegQos;
			public IeTvpQualityOfService OptionalnegQos {
				get {
					return m_optionalNegQos;
				}
				internal set { m_optionalNegQos = value; }
			}

			private NORRIRA.Decoder.Messages.SharedUtility.IeIpAddress m_optionalIpAdr;
			public NORRIRA.Decoder.Messages.SharedUtility.IeIpAddress OptionalipAdr {
				get {
					return m_optionalIpAdr;
				}
				internal set { m_optionalIpAdr = value; }
			}

			private IeTvpApnName m_optionalApnName;
			public IeTvpApnName OptionalapnName {
				get {
					return m_optionalApnName;
				}
				internal set { m_optionalApnName = value; }
			}

			private IeTvpRadioPriority m_optionalRadioPriority;
			public IeTvpRadioPriority OptionalradioPriority {
				get {
					return m_optionalRadioPriority;
				}
				internal set { m_optionalRadioPriority = value; }
			}
            #endregion Element definitions

            #region Fields

            #endregion Fields

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
			{
                #region Analog
            #endregion Analog
			 //  Element ieNsapi uType r8BitUInt bType r7BitUInt (implicit) bBitLength
			 ieNsapi = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			 if (ieNsapi < 1 || ieNsapi > 1) {
				context.AddRangeFaultWarning("ieNsapi must be either 1 -11, got: ", ieNsapi, "Value received ok but is not in the constrained range.", cursor.BitPosition - 8, cursor.BitPosition - 1);
			 }  
			 // Element nsapi uType IeTvpNsapi
			 NORRIRA.Decoder.Messages.BraneNia.IeTvpNsapi container0 = new NORRIRA.Decoder.Messages.BraneNia.IeTvpNsapi();
			 container0.Decode(frame, cursor, context);
			 nsapi = container0;
			 // Element ieSMState uType r8BitUInt bType r8BitUInt bBitLength
			 ieSMState = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			 if (ieSMState < 2 || ieSMState > 2) {
				context.AddRangeFaultWarning("ieSMState must be either 0-2, got: ", ieSMState, "Value received ok but is not in the constrained range.", cursor.BitPosition - 8, cursor.BitPosition - 1);
			 }  
			 // Element State uType IeSmState
			 NORRIRA.Decoder.Messages.BraneNia.IeSmState container1 = new NORRIRA.Decoder.Messages.BraneNia.IeSmState();
			 container1.Decode(frame, cursor, context);
			 State = container1;

			 // Set up of select-block ...Element Optionalcause of type IeSMCause

			 // Set up of select-block ...Element OptionalllcSapi of type IeTvpLlc_Sapi

			 // Set up of select-block ...Element OptionalminQos of type IeTvpQualityOfService

			 // Set up of select-block ...Element OptionalnegQos of type IeTvpQualityOfService

			 // Set up of select-block ...Element OptionalipAdr of type NORRIRA.Decoder.Messages.SharedUtility.IeIpAddress

			 // Set up of select-block ...Element OptionalapnName of type IeTvpApnName

			 // Set up of select-block ...Element OptionalradioPriority of type IeTvpRadioPriority

			 bool unrecognized = false;  // End of block with all 
			 while (!unrecognized) {
				if (Optionalcause == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3u)) {
				  // Element Optionalcause uType IeSMCause
				  NORRIRA.Decoder.Messages.BraneNia.IeSMCause container = new NORRIRA.Decoder.Messages.BraneNia.IeSMCause();
				  container.Decode(frame, cursor, context);
				  Optionalcause = container;
				}
				else if (OptionalllcSapi == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4u)) {
				  // Element OptionalllcSapi uType IeTvpLlc_Sapi
				  NORRIRA.Decoder.Messages.BraneNia.IeTvpLlc_Sapi container = new NORRIRA.Decoder.Messages.BraneNia.IeTvpLlc_Sapi();
				  container.Decode(frame, cursor, context);
				  OptionalllcSapi = container;
				}
				else if (OptionalminQos == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5u)) {
				  // Element OptionalminQos uType IeTvpQualityOfService
				  NORRIRA.Decoder.Messages.BraneNia.IeTvpQualityOfService container = new NORRIRA.Decoder.Messages.BraneNia.IeTvpQualityOfService();
				  container.Decode(frame, cursor, context);
				  OptionalminQos = container;
				}
				else if (OptionalnegQos == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 6u)) {
				  // Element OptionalnegQos uType IeTvpQualityOfService
				  NORRIRA.Decoder.Messages.BraneNia.IeTvpQualityOfService container = new NORRIRA.Decoder.Messages.BraneNia.IeTvpQualityOfService();
				  container.Decode(frame, cursor, context);
				  OptionalnegQos = container;
				}
				else if (OptionalipAdr == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 7u)) {
				  // Element OptionalipAdr uType NORRIRA.Decoder.Messages.SharedUtility.IeIpAddress
				  NORRIRA.Decoder.Messages.SharedUtility.IeIpAddress container = new NORRIRA.Decoder.Messages.SharedUtility.IeIpAddress();
				  container.Decode(frame, cursor, context);
				  OptionalipAdr = container;
				}
				else if (OptionalapnName == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 8u)) {
				  // Element OptionalapnName uType IeTvpApnName
				  NORRIRA.Decoder.Messages.BraneNia.IeTvpApnName container = new NORRIRA.Decoder.Messages.BraneNia.IeTvpApnName();
				  container.Decode(frame, cursor, context);
				  OptionalapnName = container;
				}
				else if (OptionalradioPriority == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 9u)) {
				  // Element OptionalradioPriority uType IeTvpRadioPriority
				  NORRIRA.Decoder.Messages.BraneNia.IeTvpRadioPriority container = new NORRIRA.Decoder.Messages.BraneNia.IeTvpRadioPriority();
				  container.Decode(frame, cursor, context);
				  OptionalradioPriority = container;
				}
				else {
				  unrecognized = true;  // terminate the loop.
				}
			 }  // end of block with all 
			}
		}

		#endregion Nested types
	}
}

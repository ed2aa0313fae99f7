using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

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
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(599, typeof(TvpMessage))]    
	[NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity)56065)]
	[Serializable()]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Debug;Mode Reports;BraneNia")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("PrintOut ACC ASCII")]
	public partial class TvpNORRIRAPrintoutAccProbe : TvpMessage
	{

		#region Fields

        private byte m_iei;
        private IeTvpLength1_3 m_ieiLength;
        private uint m_processId;
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit m_message;
        private NORRIRA.Decoder.Messages.SharedUtility.IeForcedError m_optionalForcedError;

		#endregion Fields

        #region Constructors

		protected new static NORRIRA.DataModel.Message IdentifyMessage
		(
			HierarchyManager manager,
			NORRIRA.DataModel.Cursor cursor,
			NORRIRA.DataModel.Frame data,
			MessageIdentificationContext context
		)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpNORRIRAPrintoutAccProbe));
		}

		protected new static NORRIRA.DataModel.Message CreateMessage
		(
			NORRIRA.IdentityRepository.MessageIdentity identity,
			NORRIRA.DataModel.Frame data
		) { return new TvpNORRIRAPrintoutAccProbe(identity, data); }

		protected TvpNORRIRAPrintoutAccProbe(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }

        #endregion Constructors
        #region Properties

		/// <summary>
        /// Is Internal
        /// </summary>
        public override Boolean Internal
        {
            get
            {
                return true;
            }
        }

        public byte IEI { 
			get { 
				return m_iei;
			}
			internal set { m_iei = value; }
		}

		public IeTvpLength1_3 IeiLength { 
			get { 
				return m_ieiLength;
			}
			internal set { m_ieiLength = value; }
		}

		public uint ProcessId { 
			get { 
				return m_processId;
			}
			internal set { m_processId = value; }
		}

		public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit Message { 
			get { 
				return m_message;
			}
			internal set { m_message = value; }
		}

		public NORRIRA.Decoder.Messages.SharedUtility.IeForcedError OptionalforcedError { 
			get { 
				return m_optionalForcedError;
			}
			internal set { m_optionalForcedError = value; }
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
			// Element IEI uType byte bType byte bPadding - bitlength
			IEI = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (IEI < 0 || IEI > 0) {
			  context.AddRangeFaultWarning("IEI must be either 0 -0, got: ", IEI, "Value received ok but is not in the constrained range.", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}  
			// Element IeiLength uType NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3
			NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 iei_Length = new NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3();
			iei_Length.Decode(frame, cursor, context);
			IeiLength = iei_Length;
			// Element ProcessId uType r32BitUInt bType r32BitUInt bBitLength
			ProcessId = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			// Element Message uType NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit
			NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit container0 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit();
			container0.Decode(frame, cursor, context, (ushort)(IeiLength.Length - 4));
			Message = container0;
			if (cursor.BitsLeft > 7) {
			  // Element OptionalforcedError uType NORRIRA.Decoder.Messages.SharedUtility.IeForcedError
			  NORRIRA.Decoder.Messages.SharedUtility.IeForcedError container = new NORRIRA.Decoder.Messages.SharedUtility.IeForcedError();
			  container.Decode(frame, cursor, context);
			  OptionalforcedError = container;
			}
		}



	}
}

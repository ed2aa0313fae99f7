using System;
using System.Collections.Specialized;
using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;
using NORRIRA.Equipment.EMP.TVP.Enums;
using NORRIRA.Equipment.EMP.TVP.Frames.CommandAck;
using System.Linq;
namespace NORRIRA.Equipment.EMP.TVP.CommonControl
{
	/// <summary>
	/// Implementation of the Common Control messages.
	/// </summary>
	[Serializable]
	[CLSCompliant(false)]
	public class CommonControl: TvpTestCodeArgumentsBase
	{
		#region bit sections for test code number
		private static readonly BitVector32.Section m_bitOperationType;
		private static readonly BitVector32.Section m_bitFunctionId;
		private static readonly BitVector32.Section m_bitBlockId;
		#endregion
		#region constructor
		/// <summary>
		/// Constructor for a common Control-message (for example, received in an AckMessage).
		/// </summary>
		/// <param name="ack">The received ack message.</param>
		public CommonControl(TvpCommandExecuteTestCodeAck ack)
		{
			if(ack != null)
			{
				TestCodeNumber = ack.TestCodeNumber;
				CallbackId = (CallbackId)ack.CallbackId;
				ArgumentsFromBytes(ack.OutArgs);
			}
		}
		/// <summary>
		/// Create a common control Request over a callback id.
		/// </summary>
		/// <param name="callbackId">The callback id to send the message over.</param>
		/// <param name="testCodeNumber">The test code number of the message.</param>
		public CommonControl(CallbackId callbackId, ushort testCodeNumber) : base(callbackId)
		{
			TestCodeNumber = testCodeNumber;
			AddArgument(new CommonControlArg());
		}
		/// <summary>
		/// Create a common control Request over a callback id.
		/// </summary>
		/// <param name="callbackId">The callback id to send the message over.</param>
		/// <param name="functionId">The function id to send the message over.</param>
		public CommonControl(CallbackId callbackId, InternalFunctionId functionId) : base(callbackId)
		{
			InternalFunctionId = functionId;
			AddArgument(new CommonControlArg());
		}
		/// <summary>
		/// Create a common control Request over a callback id.
		/// </summary>
		/// <param name="callbackId">The callback id to send the message over.</param>
		/// <param name="functionId">The function id to send the message over.</param>
		public CommonControl(CallbackId callbackId, WASFunctionId functionId) : base(callbackId)
		{
			WasFunctionId = functionId;
			AddArgument(new CommonControlArg());
		}
		/// <summary>
		/// Create a common control Request over a callback id.
		/// </summary>
		/// <param name="callbackId">The callback id to send the message over.</param>
		/// <param name="functionId">The function id to send the message over.</param>
		public CommonControl(CallbackId callbackId, CASFunctionId functionId) : base(callbackId)
		{
			CasFunctionId = functionId;
			AddArgument(new CommonControlArg());
		}
		/// <summary>
		/// Create a common control Request over a callback id.
		/// </summary>
		/// <param name="callbackId">The callback id to send the message over.</param>
		/// <param name="functionId">The function id to send the message over.</param>
		public CommonControl(CallbackId callbackId, GASFunctionId functionId) : base(callbackId)
		{
			GasFunctionId = functionId;
			AddArgument(new CommonControlArg());
		}
		/// <summary>
		/// Create a common control Request over a callback id.
		/// </summary>
		/// <param name="callbackId">The callback id to send the message over.</param>
		/// <param name="functionId">The function id to send the message over.</param>
		public CommonControl(CallbackId callbackId, UASFunctionId functionId) : base(callbackId)
		{
			UasFunctionId = functionId;
			AddArgument(new CommonControlArg());
		}
		/// <summary>
		/// Create a common control Request over a callback id.
		/// </summary>
		/// <param name="callbackId">The callback id to send the message over.</param>
		/// <param name="functionId">The function id to send the message over.</param>
		public CommonControl(CallbackId callbackId, MultimediaFunctionId functionId) : base(callbackId)
		{
			MultimediaFunctionId = functionId;
			AddArgument(new CommonControlArg());
		}
		/// <summary>
		/// Create a common control Request over a callback id.
		/// </summary>
		/// <param name="callbackId">The callback id to send the message over.</param>
		/// <param name="functionId">The function id to send the message over.</param>
		public CommonControl(CallbackId callbackId, BsysFunctionId functionId) : base(callbackId)
		{
			BsysFunctionId = functionId;
			AddArgument(new CommonControlArg());
		}
		/// <summary>
		/// Constructor of the common control message.
		/// </summary>
		/// <param name="callbackId">The callbackId to send the message over</param>
		/// <param name="blockId">The blockId to use</param>
		/// <param name="functionId">The functionId which isn't predefined</param>
		public CommonControl(CallbackId callbackId, CCBlockId blockId, int functionId) : base(callbackId)
		{
            if (functionId < 0 || functionId > 63) throw new ArgumentOutOfRangeException(" Value has to be within the range 0..63.");
			BlockId = blockId;
			SetTestCodeNumber(BitFunctionId,functionId);
			AddArgument(new CommonControlArg());
		}
		#endregion
		#region properties
		/// <summary>
		/// Gets or sets the current FunctionId
		/// </summary>
		public CCBlockId BlockId
		{
			get
			{
				return (CCBlockId) GetTestCodeNumber(BitBlockId);
			}
			private set
			{
				SetTestCodeNumber(BitBlockId,(int) value);
			}
		}
		/// <summary>
		/// Gets or sets the current InternalFunctionId (Setter will modify the BlockId and the FunctionId)
		/// </summary>
		public InternalFunctionId InternalFunctionId
		{
			get
			{
				return (InternalFunctionId) GetTestCodeNumber(BitFunctionId);
			}
			private set
			{
				BlockId = CCBlockId.NORRIRAControlInternal;
				SetTestCodeNumber(BitFunctionId,(int)value);
			}
		}
		/// <summary>
		/// Gets or sets the current WASFunctionId (Setter will modify the BlockId and the FunctionID)
		/// </summary>
		public WASFunctionId WasFunctionId
		{
			get
			{
				return (WASFunctionId) GetTestCodeNumber(BitFunctionId);
			}
			private set
			{
				BlockId = CCBlockId.WAS;
				SetTestCodeNumber(BitFunctionId,(int)value);
			}
		}
		/// <summary>
		/// Gets or sets the current CASFunctionId (Setter will modify the BlockId and the FunctionID)
		/// </summary>
		public CASFunctionId CasFunctionId
		{
			get
			{
				return (CASFunctionId) GetTestCodeNumber(BitFunctionId);
			}
			private set
			{
				BlockId = CCBlockId.CAS;
				SetTestCodeNumber(BitFunctionId,(int)value);
			}

		}
		/// <summary>
		/// Gets or sets the current GASFunctionId (Setter will modify the BlockId and the FunctionId)
		/// </summary>
		public GASFunctionId GasFunctionId
		{
			get
			{
				return (GASFunctionId) GetTestCodeNumber(BitFunctionId);
			}
			private set
			{
				BlockId = CCBlockId.GAS;
				SetTestCodeNumber(BitFunctionId,(int)value);
			}

		}
		/// <summary>
		/// Gets or sets the current UASFunctionId (Setter will modify the BlockId and the FunctionId)
		/// </summary>
		public UASFunctionId UasFunctionId
		{
			get
			{
				return (UASFunctionId) GetTestCodeNumber(BitFunctionId);
			}
			private set
			{
				BlockId = CCBlockId.UASOther;
				SetTestCodeNumber(BitFunctionId,(int)value);
			}
		}
		/// <summary>
		/// Gets or sets the current MultimediaFunctionId (Setter will modify the BlockId and the FunctionId)
		/// </summary>
		public MultimediaFunctionId MultimediaFunctionId
		{
			get
			{
				return (MultimediaFunctionId) GetTestCodeNumber(BitFunctionId);
			}
			private set
			{
				BlockId = CCBlockId.Multimedia;
				SetTestCodeNumber(BitFunctionId,(int) value);
			}
		}
		/// <summary>
		/// Gets or sets the current BsysFunctionId (Setter will modify the BlockId and the FunctionId)
		/// </summary>
		public BsysFunctionId BsysFunctionId
		{
			get
			{
				return (BsysFunctionId) GetTestCodeNumber(BitFunctionId);
			}
			private set
			{
				BlockId = CCBlockId.BasicSystemServices;
				SetTestCodeNumber(BitFunctionId,(int) value);
			}
		}
		/// <summary>
		/// Add an IE to the current message
		/// </summary>
		/// <param name="ie">The IE to add</param>
		public void AddIE(CommonControlIE ie)
		{
			if(TestCodeArguments.Count==0)
			{
				AddArgument(CreateArgument());
			}
			((CommonControlArg)TestCodeArguments[0]).AddIE(ie);
		}
		/// <summary>
		/// Remove all ie from the message
		/// </summary>
		public void RemoveAllIE()
		{
			RemoveAllArguments();
			AddArgument(new CommonControlArg());
		}
		public System.Collections.ObjectModel.ReadOnlyCollection<CommonControlIE> IE
		{
			get
			{
				System.Collections.ObjectModel.Collection<CommonControlIE> coll = new System.Collections.ObjectModel.Collection<CommonControlIE>();
				if(TestCodeArguments.Count > 0)
				{
					foreach(CommonControlIE ie in TestCodeArguments[0].Elements)
					{
						coll.Add(ie);
					}
				}
				return new System.Collections.ObjectModel.ReadOnlyCollection<CommonControlIE>(coll);
			}
		}
		#endregion
		#region helper methods
		protected override TvpTestCodeArgumentBase CreateArgument()
		{
			return new CommonControlArg();
		}
		/// <summary>
		/// Sets a TestCode bit section to a given value
		/// </summary>
		/// <param name="section">The bit section to modify</param>
		/// <param name="value">The vaulue to assign to the bit section</param>
		protected void SetTestCodeNumber(BitVector32.Section section,int value)
		{
			BitVector32 bitvector = new BitVector32(TestCodeNumber);
			bitvector[section] = value;
			TestCodeNumber = (ushort) bitvector.Data;
		}
		/// <summary>
		/// Gets the value of a given bit section
		/// </summary>
		/// <param name="section">The bit section to read from</param>
		/// <returns>The value of the given bit section</returns>
		protected int GetTestCodeNumber(BitVector32.Section section)
		{
			BitVector32 bitvector = new BitVector32(TestCodeNumber);
			return bitvector[section];
		}
		/// <summary>
		/// Gets the section to the bits representing the operation type
		/// </summary>
		protected static BitVector32.Section BitOperationType
		{
			get
			{
				return m_bitOperationType;
			}
		}
		/// <summary>
		/// Gets the section to the bits representing the function id
		/// </summary>
		protected static BitVector32.Section BitFunctionId
		{
			get
			{
				return m_bitFunctionId;
			}
		}
		/// <summary>
		/// Gets the section to the bits representing the block id
		/// </summary>
		protected static BitVector32.Section BitBlockId
		{
			get
			{
				return m_bitBlockId;
			}
		}
		#endregion
		#region static constructor
		static CommonControl()
		{
			m_bitOperationType = BitVector32.CreateSection(1);
			m_bitFunctionId = BitVector32.CreateSection(63,m_bitOperationType);
			m_bitBlockId = BitVector32.CreateSection(63,m_bitFunctionId);
		}
		#endregion
	}
}

using System;
using System.Collections.Specialized;

using NORRIRA.DataModel;

using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application
{
	[Serializable]
	public class Message : MessageBase, IOperationCode
	{
		#region Constants

		private const short OperationCodePosition = 1;

		private const short UnsolicitedValue = 1;

		#endregion

		#region Private Members

		private UShortField m_operationCode;

		#endregion

		#region Public Properties

		/// <summary>
		/// The OperationCode for this message.
		/// </summary>
		[CLSCompliant(false)]
		public ushort OperationCode
		{
			get
			{
				return m_operationCode.Value;
			}
			protected set
			{
				m_operationCode.Value = value;
			}
		}

		/// <summary>
		/// This method allows for proper retrieval of Operation Codes. For normal operation codes this method returns OperationCode, however
		/// for unsolicited operation codes this method will return the real operation code from the byte array.
		/// </summary>
		/// <remarks>
		/// This method only performs a shift on the byte array which was given to the constructor. If you 
		/// are checking the operation code for a freshly created message then this method will return the
		/// same exact value as OperationCode. If you run OperationCode first and then this method though, it will
		/// return the original operation code from the byte array, which is likely an unsolicited response operation code.
		/// </remarks>
		[CLSCompliant(false)]
		public ushort OperationCodeUnsolicitedCheck
		{
			get
			{
				if(UnsolicitedResponse)
				{
					return GetOperationCodeShort(m_operationCode.Value);
				}
				else
				{
					return OperationCode;
				}
			}
			protected set
			{
				m_operationCode.Value = value;
			}
		}

		/// <summary>
		/// Tells whether or not the returned unit is an unsolicited response as defined in Appendix B - Preamble Format B Support of the Application Notes.
		/// </summary>
		public bool UnsolicitedResponse
		{
			get
			{
				BitVector32 bv = new BitVector32(m_operationCode.Value);

				return bv[UnrequestedResponseSec] == UnsolicitedValue;
			}
			protected set 
			{
				BitVector32 bv = new BitVector32(m_operationCode.Value);

				bv[UnrequestedResponseSec] = value ? 1 : 0;

				m_operationCode.Value = (ushort)bv.Data;
			}

		}

		/// <summary>
		/// The size (in bytes) of the all the fields for this class.
		/// </summary>
		protected static int SizeOfFields
		{
			get { return SizeOfNORRIRAHeader + ShortField.SizeOf; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Create an instance of this message using the specified value as an underlying byte array.
		/// </summary>
		/// <param name="value">The byte array which will be given to the base in order to create an instance of this message.</param>
		/// <param name="size">The size (in bytes) of the given <paramref name="value"/>.</param>
		/// <param name="direction">The direction (<see cref="MessageBase.Direction"/>) of this
		/// message instance.
		/// </param>
		/// <exception cref="ArgumentOutOfRangeException">
		/// A <see cref="ArgumentOutOfRangeException"/> is thrown when the <paramref name="size"/> is less the the size of the header.
		/// </exception>
		public Message(byte[] value, int size, Direction direction)
            :
            base(value, size, direction)
		{
			if(size < SizeOfFields)
			{
				throw new ArgumentOutOfRangeException(ApiDevices.gnga8s.qfuvok("", 14517), ApiDevices.gnga8s.qfuvok("", 36650));
			}

			SetupFields();
		}

		/// <summary>
		/// Creates a new message of <paramref name="size"/> bytes after its operation code, carrying
		/// <paramref name="operationCode"/> (written: it stood nowhere; the requests the program sends call it).
		/// </summary>
		[CLSCompliant(false)]
		public Message(int size, ushort operationCode, Direction direction)
			: base(ShortField.SizeOf + size, direction)
		{
			SetupFields();

			OperationCode = operationCode;
		}

		#endregion

		#region Static Methods

		/// <summary>
		/// Extracts the OperationCode from the given byte array given to this method.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		internal static ushort GetOperationCodeShort(byte[] value)
		{
			int code = System.BitConverter.ToInt16(value, Message.OperationCodePosition);

			return GetOperationCodeShort(code);
		}

		/// <summary>
		/// Extracts the OperationCode from the given byte array given to this method.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		internal static ushort GetOperationCodeLong(byte[] value)
		{
			return System.BitConverter.ToUInt16(value, Message.OperationCodePosition);
		}
		
		#endregion

		#region Private Methods

		/// <summary>
		/// Correctly extracts the Operation Code from a 2 byte array.
		/// </summary>
		/// <param name="operationCode">The two byte represenation of the Operation Code.</param>
		/// <returns>An UnsignedInteger representing the operation code for this particular message.</returns>
		private static ushort GetOperationCodeShort(int operationCode)
		{
			BitVector32 bv = new BitVector32(operationCode);

			return System.Convert.ToUInt16(bv[OperationCodeSec]);
		}

		/// <summary>
		/// Flags the member fields of this class as DataFrameField instances.
		/// </summary>
		/// <remarks>
		/// For the ApplicationProtocol.Message class, SetupFields flags:
		///		::OperationCodeField:: m_operationCode;
		/// </remarks>
		private void SetupFields()
		{
			m_operationCode = new UShortField(this);
		}

		#endregion

		#region Bit Masks
		
		/// <summary>
		/// Operation Code bit identifier.
		/// </summary>
		private static BitVector32.Section OperationCodeSec;
		/// <summary>
		/// Unrequested response byte mask identifier.
		/// </summary>
		private static BitVector32.Section UnrequestedResponseSec;

		/// <summary>
		/// This static constructor is automatically called by the runtime when
		/// the type is first referenced.
		/// </summary>
		static Message()
		{
			#region OperationCode

			OperationCodeSec = BitVector32.CreateSection(4095);

			UnrequestedResponseSec = BitVector32.CreateSection(15, OperationCodeSec);

			#endregion
		}

		#endregion
	}
}

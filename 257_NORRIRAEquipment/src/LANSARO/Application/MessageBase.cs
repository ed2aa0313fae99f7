using System;
using System.Collections.Specialized;

using NORRIRA.Equipment.PCTEL.Application.Enums;

using NORRIRA.DataModel;

namespace NORRIRA.Equipment.PCTEL.Application
{
	/// <summary>
	/// This class is the base class for all messages that are for the Preamble Format B
	/// protocol.
	/// </summary>
	[Serializable]
	public abstract class MessageBase : DataFrame
	{
		#region Constants

		/// <summary>
		/// The current header version for the Preamble Format B protocol.
		/// <note type="caution">
		/// This value MUST never be changed.
		/// </note>
		/// </summary>
		private const byte CurrentHeaderVersion = 0;

		#endregion

		#region Private Members

		/// <summary>
		/// Container for the Preamble Format B header field.
		/// </summary>
		private ByteField m_norriraHeader;

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the direction bits in the NORRIRA header field.
		/// </summary>
		/// <value>The direction bits in the NORRIRA header field.</value>
		public Direction Direction
		{
			get
			{
				BitVector32 bv = new BitVector32(m_norriraHeader.Value);

				return (Direction)System.Convert.ToByte(bv[DirectionSec]);
			}
			protected set
			{
				BitVector32 bv = new BitVector32(m_norriraHeader.Value);

				bv[DirectionSec] = (int)value;

				m_norriraHeader.Value = (byte)bv.Data;
			}
		}

		/// <summary>
		/// The header version of the message.
		/// </summary>
		private byte HeaderVersion
		{
			set
			{
				BitVector32 bv = new BitVector32(m_norriraHeader.Value);

				bv[VersionSec] = value;

				m_norriraHeader.Value = (byte)bv.Data;
			}
		}

		/// <summary>
		/// Gets the total size (in bytes) of the NORRIRA Header.
		/// </summary>
		/// <value>The total size (in bytes) of the NORRIRA Header.</value>
		protected static int SizeOfNORRIRAHeader
		{
			get { return ByteField.SizeOf; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Constructs this instance from the specified <paramref name="value"/> with the
		/// specified <paramref name="size"/> and <see cref="Direction"/>.
		/// </summary>
		/// <param name="value">The byte array containing the actual data of this message.</param>
		/// <param name="size">The size (in bytes) of the data for this message. This should be
		/// the same length as the byte array.</param>
		/// <param name="direction">The direction of this message.</param>
		/// <exception cref="ArgumentOutOfRangeException">Thrown when the size of <paramref name="value"/>
		/// is less then the size of the NORRIRA header (<see cref="SizeOfNORRIRAHeader"/>).</exception>
		protected MessageBase(byte[] value, int size, Direction direction)
			: base(value, size)
		{
			if (size < SizeOfNORRIRAHeader)
			{
				throw new ArgumentOutOfRangeException(ApiDevices.gnga8s.qfuvok("", 14517), ApiDevices.gnga8s.qfuvok("", 36650));
			}

			m_norriraHeader = new ByteField(this); // Must be called first

			HeaderVersion = CurrentHeaderVersion;

			Direction = direction;
		}

		/// <summary>
		/// Constructs a new message of the NORRIRA header and <paramref name="size"/> more bytes, in the specified
		/// <see cref="Direction"/> (written: it stood nowhere; the messages the program sends call it).
		/// </summary>
		protected MessageBase(int size, Direction direction)
			: base(SizeOfNORRIRAHeader + size)
		{
			m_norriraHeader = new ByteField(this); // Must be called first

			HeaderVersion = CurrentHeaderVersion;

			Direction = direction;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Called when the NORRIRA Header protocol code should be updated during
		/// <see cref="UpdateScanHeader()"/>.
		/// </summary>
		/// <returns>The protocol code to be used in the NORRIRA header.</returns>
		protected virtual ProtocolCode OnGetNorriraHeaderProtocolCode()
		{
			return ProtocolCode.General;
		}

		/// <summary>
		/// Updates the scan header with the <see cref="ProtocolCode"/> returned by
		/// <see cref="OnGetNorriraHeaderProtocolCode"/>.
		/// </summary>
		/// <returns><c>true</c> if the returned protocol code differs from <see cref="ProtocolCode.General"/>
		/// and was assigned; otherwise <c>false</c>.</returns>
		internal bool UpdateScanHeader()
		{
			bool retVal = false;

			ProtocolCode code = OnGetNorriraHeaderProtocolCode();

			if(code != ProtocolCode.General)
			{
				retVal = true;

				NorriraHeaderProtocolCode = code;
			}
            return retVal;
		}

		/// <summary>
		/// Updates the scan header with the specified <paramref name="code"/>
		/// </summary>
		/// <param name="code">The protocol code to be assigned.</param>
		/// <returns>Always <c>true</c>.</returns>
		internal bool UpdateScanHeader(ProtocolCode code)
		{
			NorriraHeaderProtocolCode = code;

			return true;
		}

		#endregion

		#region Private Properties
		
		/// <summary>
		/// The protocol code (<see cref="ProtocolCode"/>) in the NORRIRA Header.
		/// </summary>
		internal ProtocolCode NorriraHeaderProtocolCode
		{
			get
			{
				BitVector32 bv = new BitVector32(m_norriraHeader.Value);

				return (ProtocolCode)System.Convert.ToByte(bv[ProtocolCodeSec]);
			}
			private set
			{
				BitVector32 bv = new BitVector32(m_norriraHeader.Value);

				bv[ProtocolCodeSec] = (int)value;

				m_norriraHeader.Value = (byte)bv.Data;
			}
		}

		#endregion

		#region Bit Masks
		
		/// <summary>
		/// Version bit identifier.
		/// </summary>
		private static BitVector32.Section VersionSec;
		/// <summary>
		/// Direction bit identifier.
		/// </summary>
		private static BitVector32.Section DirectionSec;
		/// <summary>
		/// Protocol Code bit identifier.
		/// </summary>
		private static BitVector32.Section ProtocolCodeSec;

		/// <summary>
		/// Initializes the static fields of the message base. This method is automatically
		/// called by the runtime.
		/// </summary>
		static MessageBase()
		{
			VersionSec = BitVector32.CreateSection(1);

			DirectionSec = BitVector32.CreateSection(3, VersionSec);

			ProtocolCodeSec = BitVector32.CreateSection(31, DirectionSec);
		}

		#endregion
	}
}

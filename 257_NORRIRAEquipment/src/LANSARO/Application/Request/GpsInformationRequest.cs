/*
 * A request for GPS information holding two byte settings. The message mode is stored as the
 * GpsMode value's byte. The extended-information flag is stored as 1 or 0 and read back as true
 * for any nonzero byte. The parameterless constructor asks for one response without extended
 * information.
 */
#region Using Directives

using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Elements;
using NORRIRA.Equipment.PCTEL.Application.Enums;
#endregion

namespace NORRIRA.Equipment.PCTEL.Application.Request
{
	[ Serializable ]

	public partial class GpsInformationRequest : GpsInformationMessage
	{
		#region Fields

		private ByteField m_messageMode;
		private ByteField m_extendedInformation;

		#endregion

		#region Constructors

		public GpsInformationRequest( )
			: this( GpsMode.OneResponse, false )
		{
		}

		#endregion

		#region Public methods

		public GpsMode Mode
		{
			get
			{
				return ((GpsMode)m_messageMode.Value);
			}
			set
			{
				m_messageMode.Value = (Byte)value;
			}
		}

		public Boolean ExtendedInformation
		{
			get
			{
				return Convert.ToBoolean(m_extendedInformation.Value);
			}
			set
			{
				m_extendedInformation.Value = (Byte)(value ? 1 : 0);
			}
		}

		#endregion
	}
}

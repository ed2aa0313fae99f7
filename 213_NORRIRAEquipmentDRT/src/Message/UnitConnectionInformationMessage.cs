/*
 * Builds the unit-connection-information message body from three strings of a UnitConnectionInfo,
 * each ASCII-encoded with a trailing NUL and written in the order name, address, then version.
 * SizeOfFields returns 0 for null input.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Equipment.DRT.API.Adapter;

namespace NORRIRA.Equipment.DRT.Message
{
	[Serializable]
	public partial class UnitConnectionInformationMessage : Message
	{
		[CLSCompliant(false)]
		public const ushort UnitConnectionInformationMessageId = (ushort)265;

		private ByteArrayField address;

		private ByteArrayField version;

		private ByteArrayField name;

		public static int SizeOfFields(UnitConnectionInfo unitInfo)
		{
			int num = 0;
			if (unitInfo != null)
			{
				// Each string adds its length plus one NUL byte, hence the + 3; lengths 9, 5 and 4
				// give 21 bytes.
				num = ByteField.SizeOf * (unitInfo.Address.Length + unitInfo.EcVersion.Length + unitInfo.Name.Length + 3);
			}
			return num;
		}

		private void SetupFields(UnitConnectionInfo unitInfo)
		{
			Encoding ascii = new ASCIIEncoding();
			name = new ByteArrayField(unitInfo.Name.Length + 1, this);
			byte[] value = ascii.GetBytes(unitInfo.Name + "\0");
			name.Value = value;
			address = new ByteArrayField(unitInfo.Address.Length + 1, this);
			value = ascii.GetBytes(unitInfo.Address + "\0");
			address.Value = value;
			version = new ByteArrayField(unitInfo.EcVersion.Length + 1, this);
			value = ascii.GetBytes(unitInfo.EcVersion + "\0");
			version.Value = value;
		}
	}
}

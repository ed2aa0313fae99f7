// Stand-in for the CAPICOM COM library (Windows crypto API automation): the certificate members that WAPStack and
// WinWAPMMSClient call, handed on to .NET's System.Security.Cryptography.X509Certificates.
using System;
using System.Security.Cryptography.X509Certificates;

namespace CAPICOM
{
	public enum CAPICOM_ENCODING_TYPE
	{
		CAPICOM_ENCODE_BASE64 = 0,
		CAPICOM_ENCODE_BINARY = 1
	}

	/// <summary>One X.509 certificate.</summary>
	public class Certificate
	{
		internal X509Certificate2 X509;

		/// <summary>Reads a certificate given in Base64 or as a CAPICOM binary string (two bytes per char).</summary>
		public void Import(string EncodedCertificate)
		{
			byte[] raw;
			try {
				raw = Convert.FromBase64String(EncodedCertificate);
			}
			catch (FormatException) {
				raw = (byte[]) new Utilities().BinaryStringToByteArray(EncodedCertificate);
			}
			X509 = new X509Certificate2(raw);
		}

		public string Export(CAPICOM_ENCODING_TYPE EncodingType)
		{
			byte[] raw = X509.RawData;
			if (EncodingType == CAPICOM_ENCODING_TYPE.CAPICOM_ENCODE_BASE64)
				return Convert.ToBase64String(raw);
			return new Utilities().ByteArrayToBinaryString(raw);
		}
	}
}

// Stand-in for the CAPICOM COM library: its certificate collection (ICertificates2, Certificates, CertificatesClass),
// kept in an X509Certificate2Collection.
using System;
using System.Collections;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace CAPICOM
{
	public enum CAPICOM_CERTIFICATE_FIND_TYPE
	{
		CAPICOM_CERTIFICATE_FIND_SHA1_HASH = 0,
		CAPICOM_CERTIFICATE_FIND_SUBJECT_NAME = 1,
		CAPICOM_CERTIFICATE_FIND_ISSUER_NAME = 2,
		CAPICOM_CERTIFICATE_FIND_TIME_VALID = 9,
		CAPICOM_CERTIFICATE_FIND_TIME_NOT_YET_VALID = 10,
		CAPICOM_CERTIFICATE_FIND_TIME_EXPIRED = 11
	}

	public enum CAPICOM_CERTIFICATES_SAVE_AS_TYPE
	{
		CAPICOM_CERTIFICATES_SAVE_AS_PFX = 0,
		CAPICOM_CERTIFICATES_SAVE_AS_PKCS7 = 1
	}

	public enum CAPICOM_EXPORT_FLAG
	{
		CAPICOM_EXPORT_DEFAULT = 0,
		CAPICOM_EXPORT_IGNORE_PRIVATE_KEY_NOT_EXPORTABLE_ERROR = 1
	}

	public interface ICertificates2 : IEnumerable
	{
		int Count { get; }
		object this[int Index] { get; }
		void Add(Certificate pVal);
		Certificates Find(CAPICOM_CERTIFICATE_FIND_TYPE FindType, object varCriteria, bool bFindValidOnly);
		Certificates Select(string Title, string DisplayString, bool bMultiSelect);
		void Save(string FileName, string Password, CAPICOM_CERTIFICATES_SAVE_AS_TYPE SaveAs, CAPICOM_EXPORT_FLAG ExportFlag);
	}

	public interface Certificates : ICertificates2
	{
	}

	public class CertificatesClass : Certificates
	{
		private readonly ArrayList list = new ArrayList();

		public int Count { get { return list.Count; } }

		/// <summary>Indexed from 0, as CertificateList documents its indexer.</summary>
		public object this[int Index] { get { return list[Index]; } }

		public void Add(Certificate pVal) { list.Add(pVal); }

		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }

		public Certificates Find(CAPICOM_CERTIFICATE_FIND_TYPE FindType, object varCriteria, bool bFindValidOnly)
		{
			X509FindType type;
			switch (FindType) {
				case CAPICOM_CERTIFICATE_FIND_TYPE.CAPICOM_CERTIFICATE_FIND_SHA1_HASH: type = X509FindType.FindByThumbprint; break;
				case CAPICOM_CERTIFICATE_FIND_TYPE.CAPICOM_CERTIFICATE_FIND_SUBJECT_NAME: type = X509FindType.FindBySubjectName; break;
				case CAPICOM_CERTIFICATE_FIND_TYPE.CAPICOM_CERTIFICATE_FIND_ISSUER_NAME: type = X509FindType.FindByIssuerName; break;
				case CAPICOM_CERTIFICATE_FIND_TYPE.CAPICOM_CERTIFICATE_FIND_TIME_VALID: type = X509FindType.FindByTimeValid; break;
				case CAPICOM_CERTIFICATE_FIND_TYPE.CAPICOM_CERTIFICATE_FIND_TIME_NOT_YET_VALID: type = X509FindType.FindByTimeNotYetValid; break;
				case CAPICOM_CERTIFICATE_FIND_TYPE.CAPICOM_CERTIFICATE_FIND_TIME_EXPIRED: type = X509FindType.FindByTimeExpired; break;
				default: throw new NotSupportedException(FindType.ToString());
			}
			CertificatesClass found = new CertificatesClass();
			foreach (X509Certificate2 x in ToCollection().Find(type, varCriteria, bFindValidOnly))
				foreach (Certificate c in list)
					if (c.X509 == x)
						found.Add(c);
			return found;
		}

		/// <summary>No selection window can be shown here: every certificate is taken, or the first when only one may be.</summary>
		public Certificates Select(string Title, string DisplayString, bool bMultiSelect)
		{
			CertificatesClass chosen = new CertificatesClass();
			foreach (Certificate c in list) {
				chosen.Add(c);
				if (!bMultiSelect)
					break;
			}
			return chosen;
		}

		public void Save(string FileName, string Password, CAPICOM_CERTIFICATES_SAVE_AS_TYPE SaveAs, CAPICOM_EXPORT_FLAG ExportFlag)
		{
			X509ContentType type = SaveAs == CAPICOM_CERTIFICATES_SAVE_AS_TYPE.CAPICOM_CERTIFICATES_SAVE_AS_PKCS7
				? X509ContentType.Pkcs7 : X509ContentType.Pfx;
			File.WriteAllBytes(FileName, ToCollection().Export(type, Password));
		}

		private X509Certificate2Collection ToCollection()
		{
			X509Certificate2Collection all = new X509Certificate2Collection();
			foreach (Certificate c in list)
				all.Add(c.X509);
			return all;
		}
	}
}

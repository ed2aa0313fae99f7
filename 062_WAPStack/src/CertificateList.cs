using System;
using CAPICOM;
using System.Collections;

namespace WAPStack
{
	/// <summary>
	/// A list of certificates.
	/// </summary>
	public class CertificateList {
		/// <summary>
		/// Every operation delegates to this CAPICOM collection; this class holds no certificates
		/// of its own.
		/// </summary>
		private CAPICOM.Certificates certList;

		/// <summary>
		/// Count of certificates in the list.
		/// </summary>
		public int Count {
			get {
				return this.certList.Count;
			}
		}

		/// <summary>
		/// Returns a certificate.
		/// </summary>
		/// <param name="Index">
		/// Index of a certificate. Has to be in [0..Count - 1].
		/// </param>
		/// <value>
		/// The certificate.
		/// </value>
		public CAPICOM.Certificate this[int Index] {
			get {
				// The index goes unchanged to the CAPICOM collection, and its element is cast to
				// Certificate.
				return (CAPICOM.Certificate) (this.certList[Index]);
			}
		}

		/// <summary>
		/// Returns a sublist of this CertificateList filtering
		/// by a criteria.
		/// </summary>
		/// <param name="FindType">
		/// Type of constraint. See
		/// CAPICOM.CAPICOM_CERTIFICATE_FIND_TYPE.
		/// </param>
		/// <param name="varCriteria">
		/// Constraint value object.
		/// E.g., for FindType == CAPICOM_CERTIFICATE_FIND_SUBJECT_NAME
		/// it has to be a string.
		/// </param>
		/// <param name="bFindValidOnly">
		/// If false, all certificates will be included.
		/// Otherwise, only valid ones.
		/// </param>
		/// <returns>
		///The list of certificates.
		/// </returns>
		public CertificateList Find(
			CAPICOM.CAPICOM_CERTIFICATE_FIND_TYPE FindType,
			object varCriteria,
			bool bFindValidOnly) {

			// Builds a new wrapper around the collection CAPICOM returns; this list is left
			// unchanged.
			return new CertificateList(
				this.certList.Find(FindType,
					varCriteria,
					bFindValidOnly)
				);
		}

		/// <summary>
		/// An enumerator for CertificateList.
		/// </summary>
		/// <returns>
		/// An IEnumerator instance for iterating over the list of
		/// certificates
		/// </returns>
		public IEnumerator GetEnumerator() {
			// Lets foreach iterate over the CAPICOM collection directly; elements come back as
			// object.
			return this.certList.GetEnumerator();
		}

		/// <summary>
		/// Saves the list of certificates to a file.
		/// </summary>
		/// <param name="FileName">
		/// Name of the file.
		/// </param>
		/// <param name="Password">
		/// Password for private key access, if any.
		/// </param>
		/// <param name="SaveAs">
		/// Save format. Use
		/// CAPICOM.CAPICOM_CERIFICATES_SAVE_AS_TYPE.CAPICOM_CERTIFICATES_SAVE_AS_PKCS12.
		/// </param>
		/// <param name="ExportFlag">
		/// Either EXPORT_DEFAULT or EXPORT_PRIVATE_KEY
		/// </param>
		public void Save(string FileName,
			string Password,
			CAPICOM.CAPICOM_CERTIFICATES_SAVE_AS_TYPE SaveAs,
			CAPICOM.CAPICOM_EXPORT_FLAG ExportFlag) {

			// Writes the CAPICOM collection as is; the password and export flag go straight to
			// CAPICOM.
			this.certList.Save(FileName, Password, SaveAs, ExportFlag);
		}

		/// <summary>
		/// Returns a sublist of certificates.
		/// </summary>
		/// <param name="Title">
		/// Window title
		/// </param>
		/// <param name="DisplayString">
		/// Window string
		/// </param>
		/// <param name="bMultiSelect">
		/// Enable multiple selection
		/// </param>
		/// <returns>
		/// A sublist of certificates
		/// </returns>
		public CertificateList Select(string Title, string DisplayString,
			bool bMultiSelect) {

			// Shows a selection window and wraps whatever CAPICOM returns as a new list; this list
			// stays unchanged.
			return new CertificateList(this.certList.Select(Title,
				DisplayString, bMultiSelect));
		}
		internal CertificateList(CAPICOM.Certificates certList) {
			this.certList = certList;
		}

		/// <summary>
		/// Constructs an empty certificate list.
		/// </summary>
		internal CertificateList() {
			// Creates a new, empty CAPICOM collection so Count is 0 until certificates are added
			// through OrigList.
			this.certList = new CAPICOM.CertificatesClass();
		}

		/// <summary>
		/// The CAPICOM certificate list instance.
		/// </summary>
		internal CAPICOM.Certificates OrigList {
			// Returns the wrapped instance itself, so changes made through it show up in this
			// list.
			get {
				return this.certList;
			}
		}
	}
}

using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace WAPStack {
	/// <summary>
	/// A binary XML to WML converter.
	/// </summary>
	public sealed class WBXML2WML {
		/// <summary>
		/// WBXML conversion error codes.
		/// </summary>
		public enum ErrorCode : int {
			/// <summary>
			/// Conversion completed successfully.
			/// </summary>
			RC_OK = 0,
			/// <summary>
			/// End of input WBXML stream.
			/// </summary>
			RC_EOF = -1,
			/// <summary>
			/// Memory exhausted.
			/// </summary>
			RC_NOMEM = -2,
			/// <summary>
			/// Unsupported WBXML version.
			/// </summary>
			RC_WRONG_WBXML_VER = -3,
			/// <summary>
			/// An unknown public identifier.
			/// </summary>
			RC_WRONG_PUBLICID = -4,
			/// <summary>
			/// A premature end of a null-terminated string.
			/// </summary>
			RC_NOSTRTERM = -5,
			/// <summary>
			/// A code of a string-containing token is out of string table.
			/// </summary>
			RC_OUTOFTABLE = -6,
			/// <summary>
			/// An unknown token has been encountered.
			/// </summary>
			RC_WRONG_TAG = -7,
			/// <summary>
			/// An unexpected attribute marker byte is encountered.
			/// Actually, it covers all unrecognized input bytes that neither are recognized as WML code page switching identifiers nor as WBXML header values.
			/// </summary>
			RC_WRONG_ATTRSTART = -8,
			/// <summary>
			/// An unknown attribute value.
			/// </summary>
			RC_WRONG_ATTRVALUE = -9,
			/// <summary>
			/// Illegal state reached during conversion.
			/// </summary>
			RC_WRONG_INPUT = -10,
			/// <summary>
			/// No public identifier present in WBXML header.
			/// </summary>
			RC_UNKNOWN_OR_MISSING_PUBLICID = -11,
			/// <summary>
			/// Unsupported character encoding.
			/// </summary>
			RC_UNSUPPORTED_ENCODING = -100
		};

		/// <summary>
		/// An exception for WBXML2WML conversion errors.
		/// </summary>
		public class WBXMLFormatException : FormatException {
			internal WBXMLFormatException(ErrorCode code) {
				this.code = code;
			}

			private ErrorCode code;

			/// <summary>
			/// WBXML2WML error code.
			/// </summary>
			public ErrorCode Code {
				get {
					return code;
				}
			}
		}


		private WBXML2WML() {
		}
		/// <summary>
		/// The native converter writes at most wml_size bytes, sets wml_size to the length used,
		/// and reports the charset.
		/// </summary>
		[DllImport("wpsu.dll",
			CallingConvention = CallingConvention.Cdecl)]
		private unsafe static extern ErrorCode wbxml2wml(
			byte *wbxml,
			int wbxml_size,
			byte *wml,
			ref int wml_size,
			ref uint charset);

		/// <summary>
		/// Converts a byte array in WBXML to WML string.
		/// </summary>
		/// <param name="byteArray">
		/// A byte array in WBXML format.
		/// </param>
		/// <exception cref="WBXMLFormatException">
		/// An unexpected input. Will be raised if the array does not contain
		/// valid WBXML.
		/// </exception>
		/// <returns>
		/// A string containing WML.
		/// </returns>
		public unsafe static string ByteArrayToString(byte[] byteArray) {
			int size;
			uint charset = 0;
			// Start at 512 bytes and double on RC_NOMEM: 512, 1024, 2048 and so on until the
			// output fits.
			byte[] result = new byte[512];
			ErrorCode code = ErrorCode.RC_NOMEM;
			do {
				// The capacity has to be reset each pass, since the native call overwrites size
				// with the output length.
				size = result.Length;
				// The arrays are pinned only during the call. A null byteArray throws
				// NullReferenceException when Length is read.
				fixed (byte *wbxml = byteArray, wml = result) {
					code = wbxml2wml(wbxml, byteArray.Length,
						wml, ref size, ref charset);
				}
				// Only RC_NOMEM retries; any other code ends the loop, and only RC_OK reaches
				// decoding.
				if (ErrorCode.RC_NOMEM == code) {
					Array.Resize<byte>(ref result,
						2 * result.Length);
				}
			} while (ErrorCode.RC_NOMEM == code);

			if (ErrorCode.RC_OK != code) {
				throw new WBXMLFormatException(code);
			}
			// The charset number comes from the native call; numbers absent from the map are
			// reported as RC_UNSUPPORTED_ENCODING.
			String csName = CharSetMap.GetCharSetName(charset);
			if (null == csName) {
				throw new WBXMLFormatException(
					ErrorCode.RC_UNSUPPORTED_ENCODING);
			}
			// Only size bytes are decoded; the rest of the enlarged buffer is ignored.
			try {
				return Encoding.GetEncoding(csName).
					GetString(result, 0, size);
			}
			catch (ArgumentException) {
				throw new WBXMLFormatException(
					ErrorCode.RC_UNSUPPORTED_ENCODING);
			}
		}

		private sealed class CharSetMap {
			public static string GetCharSetName(uint cs) {
				try {
					// A missing key throws inside the indexer, and that is turned into null for
					// the caller to test.
					return map[cs];
				}
				catch (Exception) {
					return null;
				}
			}

			private CharSetMap() {
			}

			private static SortedDictionary<uint, string>
				Init() {

				SortedDictionary<uint, string> charSets =
					new SortedDictionary<uint, string>();
				// Keys must stay unique, because Add throws on a duplicate and that would fail
				// type initialization. Two numbers, 0 and 3, both map to ASCII.
				charSets.Add(0, "ASCII");
				charSets.Add(106, "UTF-8");
				charSets.Add(3, "ASCII");
				charSets.Add(4, "ISO-8859-1");
				charSets.Add(5, "ISO-8859-2");
				charSets.Add(6, "ISO-8859-3");
				charSets.Add(7, "ISO-8859-4");
				charSets.Add(8, "ISO-8859-5");
				charSets.Add(9, "ISO-8859-6");
				charSets.Add(10, "ISO-8859-7");
				charSets.Add(11, "ISO-8859-8");
				charSets.Add(12, "ISO-8859-9");
				charSets.Add(111, "ISO-8859-15");
				charSets.Add(17, "shift_jis");
				charSets.Add(1000, "utf-16");
				charSets.Add(2084, "koi8-r");
				charSets.Add(2088, "koi8-u");
				charSets.Add(2250, "windows-1250");
				charSets.Add(2251, "windows-1251");
				charSets.Add(2252, "windows-1252");
				charSets.Add(2253, "windows-1253");
				charSets.Add(2254, "windows-1254");
				charSets.Add(2255, "windows-1255");
				charSets.Add(2256, "windows-1256");
				charSets.Add(2257, "windows-1257");
				charSets.Add(2026, "big5");
				return charSets;
			}

			/// <summary>
			/// Built once when the type initializes and only read after that.
			/// </summary>
			private static SortedDictionary<uint, string> map = Init();
		}

	};
}

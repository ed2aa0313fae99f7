using System;
using System.Runtime.InteropServices;
using System.IO;

namespace WAPStack {
	/// <summary>
	/// A logging facility.
	/// </summary>
	public sealed class WPSLogger {
		private WPSLogger() {
		}
		/// <summary>
		/// The top bit is the Restart flag and the low 31 bits are the max size. The default sets
		/// Restart with size 0.
		/// </summary>
		private static uint split = 0x80000000;
		private static string fileName;
		private struct LogPrm{
			public string path;
			public LogLevel level;
			public uint split;
		};
		/// <summary>
		/// Log levels.
		/// </summary>
		public enum LogLevel {
			/// <summary>
			/// No logging is performed.
			/// </summary>
			WPS_LOG_DISABLED = 0,
			/// <summary>
			/// Only errors are logged.
			/// </summary>
			WPS_LOG_ERROR = 1,
			/// <summary>
			/// Everything is logged.
			/// </summary>
			WPS_LOG_ALL = 4
		};
		[DllImport("wps.dll",
		CallingConvention = CallingConvention.Cdecl)]
		private static extern int wps_init_log(ref LogPrm prm);

		/// <summary>
		/// Changes only after a successful Init, so it reflects the last level the native logger
		/// accepted.
		/// </summary>
		private static LogLevel level = LogLevel.WPS_LOG_DISABLED;

		/// <summary>
		/// Starts logging messages to a file.
		/// </summary>
		/// <param name="level">
		/// Log level.
		/// </param>
		/// <returns>
		/// true, if the logger has successfully started.
		/// false otherwise.
		/// </returns>
		public static bool Init(LogLevel level) {
			// Passes the current file name, restart flag and size; fileName is null until FileName
			// is set.
			LogPrm prm = new LogPrm();
			prm.level = level;
			prm.path = fileName;
			prm.split = split;
			return 0 == wps_init_log(ref prm);
		}

		/// <value>
		/// Sets or returns log level.
		/// </value>
		public static LogLevel Level {
			get {
				return level;
			}
			set {
				putLevel(value);
			}
		}

		/// <value>
		/// Sets or returns the maximum size of the log file.
		/// 0 means unlimited file size.
		/// </value>
		public static int MaxSize {
			get {
				// Masks off the Restart bit. A size set as 0 was stored as int.MaxValue, so it
				// reads back as 2147483647.
				return (int) (split & (~0x80000000));
			}
			set {
				putMaxSize(value);
			}
		}

		/// <value>
		/// Sets or returns the log file name.
		/// </value>
		public static string FileName {
			get {
				return fileName;
			}
			set {
				putFileName(value);
			}
		}

		/// <value>
		/// Sets or returns the flag indicating whether the previous log file
		/// should be deleted.
		/// </value>
		public static bool Restart {
			get {
				return (split & 0x80000000) != 0;
			}
			set {
				putRestart(value);
			}
		}

		private static void putLevel(LogLevel logLevel) {
			// Init runs even for WPS_LOG_DISABLED, and a failure leaves level unchanged and throws
			// IOException.
			if (!Init(logLevel)) {
				throw new IOException();
			}
			level = logLevel;
		}

		private static void putMaxSize(int maxSize) {
			// Size, file name and restart may only change while level is WPS_LOG_DISABLED, so set
			// Level to disabled first.
			if (level != LogLevel.WPS_LOG_DISABLED) {
				throw new InvalidCastException(
					"Logger should be stopped before!");
			}
			if (maxSize < 0) {
				throw new ArgumentException(
					"MaxSize must be positive or 0!");
			}
			else if (maxSize == 0) {
				// Zero is stored as int.MaxValue, which fits in the 31 size bits and stands for
				// unlimited.
				maxSize = int.MaxValue;
			}
			// Keeps only the Restart bit and then adds the size. For example, 0x80000000 with size
			// 1000 gives 0x800003E8, and the size never reaches the top bit.
			split &= 0x80000000;
			split += (uint) maxSize;
		}

		private static void putFileName(string fname) {
			if (level != LogLevel.WPS_LOG_DISABLED) {
				throw new InvalidCastException(
					"Logger should be stopped before!");
			}
			if (fname.Length == 0) {
				throw new ArgumentException(
					"FileName must not be empty!");
			}
			fileName = fname;
		}

		private static void putRestart(bool val) {
			if (level != LogLevel.WPS_LOG_DISABLED) {
				throw new InvalidCastException(
					"Logger should be stopped before!");
			}
			if (val) {
				// Changes the top bit only; the stored size is kept.
				split |= 0x80000000;
			}
			else {
				split &= (~0x80000000);
			}
		}
	}
}

using System;

namespace WAPStack {

	/// <summary>
	/// The frame event union.
	/// </summary>
	public class FrameEventArgs : EventArgs {
		private WPSClient.Request req;
		private byte id;
		private int size;
		private FlagSet flags;

		/// <summary>
		/// Mask for bits 3 to 6, where the PDU type sits. It lies between GROUP (0x04) and DIR
		/// (0x80), so type and flag bits never overlap.
		/// </summary>
		private const int WPS_WTP_FRAME_TYPE = 0x78;

		/// <summary>
		/// The WTP frame flag.
		/// </summary>
		public class FlagSet {
			/// <summary>
			/// Internal so FrameEventArgs.Type can read the raw bits, including the type field that
			/// FlagSet does not expose.
			/// </summary>
			internal uint flags;
			
			internal FlagSet(uint flags) {
				this.flags = flags;
			}

			/// <summary>
			/// Single-bit masks within the same word that holds the type bits; each property tests
			/// one bit only.
			/// </summary>
			private const int WPS_WTP_FRAME_RESEND = 0x01;
			private const int WPS_WTP_FRAME_LAST   = 0x02;
			private const int WPS_WTP_FRAME_GROUP  = 0x04;
			private const int WPS_WTP_FRAME_DIR    = 0x80;
			/// <summary>
			/// This bit is above the byte range, so flags has to stay a uint rather than a byte.
			/// </summary>
			private const int WPS_WTP_FRAME_SENT   = 0x100;


			/// <value>
			/// true, if a WTP PDU Repeat flag is set.
			/// </value>
			public bool Repeat {
				get {
					return (flags & 
						WPS_WTP_FRAME_RESEND) != 0;
				}
			}
			/// <value>
			/// true if a WTP PDU Last flag is set.
			/// </value>
			public bool Last {
				get {
					return (flags & 
						WPS_WTP_FRAME_LAST) != 0;
				}
			}
			/// <value>
			/// true if a WTP PDU Group flag is set.
			/// </value>
			public bool Group {
				get {
					return (flags & 
						WPS_WTP_FRAME_GROUP) != 0;
				}
			}
			/// <value>
			/// Direction flag.
			/// true - we sent it,
			/// false - we received it.
			/// </value>
			public bool Reply {
				get {
					// Reply and Sent read different bits (0x80 and 0x100); they are not derived
					// from each other.
					return (flags & 
						WPS_WTP_FRAME_DIR) != 0;
				}
			}
			/// <value>
			/// True if we have sent it.
			/// </value>
			public bool Sent {
				get {
					return (flags & 
						WPS_WTP_FRAME_SENT) != 0;
				}
			}
		}

		/// <summary>
		/// FrameEvent PDU Type.
		/// </summary>
		public enum PDUType {
			/// <summary>
			/// This PDU object is WPS_WTP_PDU_TYPE_INVOKE.
			/// </summary>
			WPS_WTP_PDU_TYPE_INVOKE = 1 << 3,
			/// <summary>
			/// This PDU object is WPS_WTP_PDU_TYPE_RESULT.
			/// </summary>
			WPS_WTP_PDU_TYPE_RESULT = 2 << 3,
			/// <summary>
			/// This PDU object is WPS_WTP_PDU_TYPE_ACK.
			/// </summary>
			WPS_WTP_PDU_TYPE_ACK = 3 << 3,
			/// <summary>
			/// This PDU object is WPS_WTP_PDU_TYPE_ABORT.
			/// </summary>
			WPS_WTP_PDU_TYPE_ABORT = 4 << 3,
			/// <summary>
			/// This PDU object is WPS_WTP_PDU_TYPE_S_INVOKE.
			/// </summary>
			WPS_WTP_PDU_TYPE_S_INVOKE = 5 << 3,
			/// <summary>
			/// This PDU object is WPS_WTP_PDU_TYPE_S_RESULT.
			/// </summary>
			WPS_WTP_PDU_TYPE_S_RESULT = 6 << 3,
			/// <summary>
			/// This PDU object is WPS_WTP_PDU_TYPE_NACK.
			/// </summary>
			WPS_WTP_PDU_TYPE_NACK = 7 << 3
		}

		internal FrameEventArgs(WPSClient.Request req,
			byte id,
			int frameSize,
			uint flags) {

			this.req = req;
			this.id = id;
			this.size = frameSize;
			// The raw flags are wrapped once here, so Flags returns the same FlagSet instance
			// every time.
			this.flags = new FlagSet(flags);
		}

		/// <summary>
		/// The initiating request.
		/// </summary>
		public WPSClient.Request Request {
			get {
				return this.req;
			}
		}
		/// <summary>
		/// The WTP PDU identifier.
		/// </summary>
		public byte Id {
			get {
				return id;
			}
		}
		/// <summary>
		/// The WTP PDU data size.
		/// </summary>
		public int Size {
			get {
				return size;
			}
		}
		/// <summary>
		/// The set of WTP PDU flags.
		/// </summary>
		public FlagSet Flags {
			get {
				return flags;
			}
		}
		/// <summary>
		/// The WTP PDU type.
		/// </summary>
		public PDUType Type {
			get {
				// Example: flags 0x1A gives 0x1A & 0x78 = 0x18 = 3 << 3, which is ACK, and the
				// 0x02 bit also makes Last true. The cast does no check, so type bits of 0 give an
				// unnamed PDUType value.
				return (PDUType) (flags.flags & WPS_WTP_FRAME_TYPE);
			}
		}

	}
}

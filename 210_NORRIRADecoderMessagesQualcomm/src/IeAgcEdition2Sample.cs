/*
 * Decodes one AGC sample from a frame by first reading an AgcInfo header and then using its status
 * flags to decide which of four receive-carrier records and two transmit records to decode. All
 * steps share one cursor, so the fields must be read in the order shown. When a flag is not 1, the
 * record is not built and its property stays null, but the cursor still moves 16 bits so that
 * later fields keep fixed offsets. The sample ends with fixed skips: 16 bits after each transmit
 * slot and 32 bits at the very end.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAgcEdition2Sample
	{
		#region Fields
		private IeAGC_INFO mvq;
		private IeRX_AGC_CARR mvr;
		private IeRX_AGC_CARR mvs;
		private IeRX_AGC_CARR mvt;
		private IeRX_AGC_CARR mvu;
		private IeTX_AGC mvv;
		private IeTX_AGC mvw;
		#endregion

		#region Properties
		public IeAGC_INFO AgcInfo
		{
			get
			{
				return this.mvq;
			}
			internal set
			{
				this.mvq = value;
			}
		}

		public IeRX_AGC_CARR OptionalRX_AGC_CARR0_CHAIN0
		{
			get
			{
				return this.mvr;
			}
			internal set
			{
				this.mvr = value;
			}
		}

		public IeRX_AGC_CARR OptionalRX_AGC_CARR0_CHAIN1
		{
			get
			{
				return this.mvs;
			}
			internal set
			{
				this.mvs = value;
			}
		}

		public IeRX_AGC_CARR OptionalRX_AGC_CARR1_CHAIN0
		{
			get
			{
				return this.mvt;
			}
			internal set
			{
				this.mvt = value;
			}
		}

		public IeRX_AGC_CARR OptionalRX_AGC_CARR1_CHAIN1
		{
			get
			{
				return this.mvu;
			}
			internal set
			{
				this.mvu = value;
			}
		}

		public IeTX_AGC OptionalTX_AGC
		{
			get
			{
				return this.mvv;
			}
			internal set
			{
				this.mvv = value;
			}
		}

		public IeTX_AGC OptionalMAX_TX
		{
			get
			{
				return this.mvw;
			}
			internal set
			{
				this.mvw = value;
			}
		}

		#endregion

		#region Decode
		/// <summary>
		/// Reads from the cursor's current position and leaves it just past the whole sample. Every
		/// branch below advances the cursor, whether or not the flag is 1.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//Element AgcInfo (A10409D13DB8427E8FDF5F88203E259A)
			IeAGC_INFO lvs47 = new IeAGC_INFO();
			lvs47.Decode(frame, cursor, context);
			// AgcInfo has to be stored before the conditional blocks, because each of them tests
			// one of its status fields.
			this.AgcInfo = lvs47;

			// Conditional Element OptionalRX_AGC_CARR0_CHAIN0 (82C49FDEA321487D9204E01C6B6149CB)
			if (this.AgcInfo.RX_CARR0_CHAIN0_status == 1)
			{
				IeRX_AGC_CARR lvs48 = new IeRX_AGC_CARR();
				lvs48.Decode(frame, cursor, context);
				this.OptionalRX_AGC_CARR0_CHAIN0 = lvs48;
			}
			else
			{
				// The carrier record is absent, so only its 16-bit slot is passed over. The
				// property stays null and the next record is still read from the expected offset.
				cursor.Move(16);
			}

			// Conditional Element OptionalRX_AGC_CARR0_CHAIN1 (61B0B82331194DEF8E8532B8018E8BC8)
			if (this.AgcInfo.RX_CARR0_CHAIN1_status == 1)
			{
				IeRX_AGC_CARR lvs49 = new IeRX_AGC_CARR();
				lvs49.Decode(frame, cursor, context);
				this.OptionalRX_AGC_CARR0_CHAIN1 = lvs49;
			}
			else
			{
				cursor.Move(16);
			}

			// Conditional Element OptionalRX_AGC_CARR1_CHAIN0 (C4E8DB9061A74C55AB30CF6D81E66867)
			if (this.AgcInfo.RX_CARR1_CHAIN0_status == 1)
			{
				IeRX_AGC_CARR lvs50 = new IeRX_AGC_CARR();
				lvs50.Decode(frame, cursor, context);
				this.OptionalRX_AGC_CARR1_CHAIN0 = lvs50;
			}
			else
			{
				cursor.Move(16);
			}

			// Conditional Element OptionalRX_AGC_CARR1_CHAIN1 (5DE2695C10E643128A7222817AC5E4CC)
			if (this.AgcInfo.RX_CARR1_CHAIN1_status == 1)
			{
				IeRX_AGC_CARR lvs51 = new IeRX_AGC_CARR();
				lvs51.Decode(frame, cursor, context);
				this.OptionalRX_AGC_CARR1_CHAIN1 = lvs51;
			}
			else
			{
				cursor.Move(16);
			}

			// Conditional Element OptionalTX_AGC (86634DEBFECD42DBA1C9E94893FCC718)
			if (this.AgcInfo.TX_ON == 1)
			{
				IeTX_AGC lvs52 = new IeTX_AGC();
				lvs52.Decode(frame, cursor, context);
				this.OptionalTX_AGC = lvs52;
			}
			else
			{
				cursor.Move(16);
			}
			// This skip is unconditional, so the slot after the TX AGC record is always passed
			// over. When TX_ON is not 1, this step and the else branch together move 32 bits.
			cursor.Move(16);

			// Conditional Element OptionalMAX_TX (6FA58BD96FAE4F58A4A33C32E50AB54F)
			if (this.AgcInfo.TX_ON == 1)
			{
				IeTX_AGC lvs53 = new IeTX_AGC();
				lvs53.Decode(frame, cursor, context);
				this.OptionalMAX_TX = lvs53;
			}
			else
			{
				cursor.Move(16);
			}
			// Like the skip after the TX AGC record, this runs whatever TX_ON holds.
			cursor.Move(16);

			// A trailing 32-bit block is passed over unread, which places the cursor at the end of
			// the sample for whatever the caller decodes next.
			cursor.Move(32);
		}
		#endregion

	}
}

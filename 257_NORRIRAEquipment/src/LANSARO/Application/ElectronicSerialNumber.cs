/*
 * Wraps a 32-bit serial number read from a receiver, converts implicitly to Int32, and prints it
 * as two signed 16-bit halves, high then low.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace NORRIRA.Equipment.PCTEL.Application
{
	public class ElectronicSerialNumber
	{
		public override string ToString()
		{
			// Each half is cast to short, so 0x0001FFFF prints as "1--1": the high half is 1 and
			// the low half 0xFFFF is -1.
			return String.Format(CultureInfo.InvariantCulture, "{0}-{1}", (short)((Value >> 16) & 0xffff), (short)(Value & 0xffff));
		}

		public int ToInt32()
		{
			return Value;
		}

		public static implicit operator Int32(ElectronicSerialNumber value)
		{
			return value.ToInt32();
		}

		internal ElectronicSerialNumber(int electronicSerialNumber)
		{
            Value = electronicSerialNumber;
		}

		private int Value { get; set; }
	}
}

/*
 * Hashes platform-specific regions of this module's loaded image with SHA-256 and compares the
 * result with stored words in niutexkvg4l9vx082bhgg2c05, setting tampered on any mismatch.
 * VerifyAndApplyPatches first finds the module base address, then walks offset/length tables to
 * build the hash. If no mismatch was found, it walks three value/length/offset tables. For each
 * entry it records the current four bytes at that offset and passes the entry to
 * on_znaz3cynj0rfkrr6day9. RevertPatches later replays those records, so it only has work to do
 * after VerifyAndApplyPatches has run.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using NORRIRA.Domain.Addition;

internal class CodeIntegrity
{
	internal static bool baseAddressFound;

	internal static ulong moduleBaseAddress;

	internal static bool tampered;

	private static ArrayList appliedPatches;

	/// <summary>
	/// Puts the shared state back to "base unknown, not tampered, nothing recorded". RevertPatches
	/// relies on a null appliedPatches to mean no records exist.
	/// </summary>
	static CodeIntegrity()
	{
		CodeIntegrity.baseAddressFound = false;
		CodeIntegrity.moduleBaseAddress = 0UL;
		CodeIntegrity.tampered = false;
		CodeIntegrity.appliedPatches = null;
	}

	internal static void FindBaseFromModuleHandle()
	{
		IntPtr hinstance = Marshal.GetHINSTANCE(typeof(CodeIntegrity).Module);
		// A zero handle leaves baseAddressFound false, so callers will try the lookup again on
		// their next call.
		if (hinstance.ToInt64() == 0L)
		{
			return;
		}
		CodeIntegrity.moduleBaseAddress = (ulong)hinstance.ToInt64();
		CodeIntegrity.baseAddressFound = true;
	}

	internal static void FindBaseFromProcessModules()
	{
		ProcessModuleCollection modules = Process.GetCurrentProcess().Modules;
		Assembly executingAssembly = Assembly.GetExecutingAssembly();
		IEnumerator enumerator = modules.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				ProcessModule processModule = (ProcessModule)enumerator.Current;
				// The match is an exact, case-sensitive string comparison. If no module matches,
				// the base stays 0 and baseAddressFound stays false.
				if (processModule.FileName.Equals(executingAssembly.Location))
				{
					CodeIntegrity.moduleBaseAddress = (ulong)processModule.BaseAddress.ToInt64();
					CodeIntegrity.baseAddressFound = true;
					break;
				}
			}
		}
		finally
		{
			IDisposable disposable = enumerator as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}
	}

	internal static void FindModuleBase()
	{
		// Unix and macOS take the base address from the process module list; every other platform
		// asks for the module handle.
		bool isUnixLike = Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX;
		if (!isUnixLike)
		{
			CodeIntegrity.FindBaseFromModuleHandle();
		}
		else
		{
			CodeIntegrity.FindBaseFromProcessModules();
		}
	}

	private static uint ReadUInt32(ulong baseAddress, uint offset, uint position)
	{
		// All three readers address baseAddress + offset + position. Offset is the start of a
		// table region, and position is the distance already walked inside it.
		return (uint)Marshal.ReadInt32(new IntPtr((long)baseAddress + offset + position));
	}

	private static byte[] ReadBlock(ulong baseAddress, uint offset, uint position)
	{
		byte[] array = new byte[4];
		// Reads one byte at a time, so the array holds the bytes in memory order whatever the
		// platform's byte order.
		array[0] = Marshal.ReadByte(new IntPtr((long)baseAddress + offset + position));
		array[1] = Marshal.ReadByte(new IntPtr((long)baseAddress + offset + position + 1L));
		array[2] = Marshal.ReadByte(new IntPtr((long)baseAddress + offset + position + 2L));
		array[3] = Marshal.ReadByte(new IntPtr((long)baseAddress + offset + position + 3L));
		return array;
	}

	private static byte ReadByte(ulong baseAddress, uint offset, uint position)
	{
		return Marshal.ReadByte(new IntPtr((long)baseAddress + offset + position));
	}

	internal static void RevertPatches()
	{
		if (CodeIntegrity.appliedPatches == null)
		{
			return;
		}
		if (!CodeIntegrity.baseAddressFound)
		{
			CodeIntegrity.FindModuleBase();
		}
		ulong baseAddress = CodeIntegrity.moduleBaseAddress;
		// Entries are stored in groups of three: the saved four-byte value, then length, then
		// offset. The loop steps by 3 and passes the saved value back to the same method that was
		// used when the entry was recorded.
		for (int i = 0; i < CodeIntegrity.appliedPatches.Count; i += 3)
		{
			uint originalValue = (uint)CodeIntegrity.appliedPatches[i];
			uint length = (uint)CodeIntegrity.appliedPatches[i + 1];
			uint offset = (uint)CodeIntegrity.appliedPatches[i + 2];
			IntPtr address = new IntPtr(offset + (long)baseAddress);
			on_znaz3cynj0rfkrr6day9.id79a6zyzt5_xvudtfn3bblaczej1a(address, originalValue, length);
		}
		on_znaz3cynj0rfkrr6day9.y0mrlis3f6b608jm37t8wi();
	}

	internal static void VerifyAndApplyPatches()
	{
		SHA256 sha = SHA256.Create();
		byte[] buffer = new byte[4];
		exy9bg decryptor = new exy9bg();
		if (!CodeIntegrity.baseAddressFound)
		{
			CodeIntegrity.FindModuleBase();
		}
		ulong baseAddress = CodeIntegrity.moduleBaseAddress;
		bool isUnixLike = Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX;
		uint[] pair = new uint[2];
		int index = 0;
		// The first table holds offset/length pairs. Each pair goes through exy9bg.pyi6g8 before
		// use, and an offset of uint.MaxValue ends the list.
		uint[] table = isUnixLike ? niutexkvg4l9vx082bhgg2c05.qc496ynh98nl : niutexkvg4l9vx082bhgg2c05.mz;
		pair[0] = table[index];
		index++;
		pair[1] = table[index];
		decryptor.pyi6g8(ref pair, ref niutexkvg4l9vx082bhgg2c05.o);
		uint offset = pair[0];
		uint length = pair[1];
		on_znaz3cynj0rfkrr6day9.uti6ci2hgt1ae9rerhz5ab();
		while (offset != uint.MaxValue)
		{
			if (length != 0u)
			{
				uint position = 0u;
				// Example: for length 10, two whole 4-byte blocks are hashed, and then 2 trailing
				// bytes are gathered and hashed with count 2. A length of 0 hashes nothing.
				while (length >= 4u)
				{
					buffer = CodeIntegrity.ReadBlock(baseAddress, offset, position);
					sha.TransformBlock(buffer, 0, 4, buffer, 0);
					length -= 4u;
					position += 4u;
				}
				int count = 0;
				while (length != 0u)
				{
					buffer[count] = CodeIntegrity.ReadByte(baseAddress, offset, position);
					length--;
					position++;
					count++;
				}
				if (count > 0)
				{
					sha.TransformBlock(buffer, 0, count, buffer, 0);
				}
			}
			index++;
			pair[0] = table[index];
			index++;
			pair[1] = table[index];
			decryptor.pyi6g8(ref pair, ref niutexkvg4l9vx082bhgg2c05.o);
			offset = pair[0];
			length = pair[1];
		}
		on_znaz3cynj0rfkrr6day9.sz8vasq8zo7xyzpukk80iv();
		// Finishes the hash without adding any bytes.
		sha.TransformFinalBlock(buffer, 0, 0);
		byte[] hash = sha.Hash;
		int wordIndex = 0;
		for (int k = 0; k < hash.Length; k += Marshal.SizeOf(0u))
		{
			uint word = 0u;
			for (int s = 0; s < Marshal.SizeOf(word); s++)
			{
				// Builds each word from the hash bytes in little-endian order. For example, hash
				// bytes 01 02 03 04 give 0x04030201. A 32-byte SHA-256 hash yields 8 words.
				word |= (uint)hash[k + s] << s * 8;
			}
			niutexkvg4l9vx082bhgg2c05.nlzadnj33i_l0[wordIndex++] = word;
		}
		// Only the first qcxcb_jn[0] / 4 words are compared. The loop does not stop early, and
		// tampered is never cleared once it has been set.
		int wordCount = niutexkvg4l9vx082bhgg2c05.qcxcb_jn[0] / Marshal.SizeOf(0u);
		for (int k = 0; k < wordCount; k++)
		{
			if (niutexkvg4l9vx082bhgg2c05.nlzadnj33i_l0[k] != niutexkvg4l9vx082bhgg2c05.f4qbwny82d[k])
			{
				CodeIntegrity.tampered = true;
			}
		}
		on_znaz3cynj0rfkrr6day9.k57xxjnc1y1mmoj7zveh21();
		// The list is created even when tampered is set. In that case it stays empty, and
		// RevertPatches makes only its final call.
		CodeIntegrity.appliedPatches = new ArrayList();

		// These tables hold triples of value, length and offset, read without pyi6g8. A triple
		// whose offset is uint.MaxValue ends each list, and its value and length are also read.
		table = isUnixLike ? niutexkvg4l9vx082bhgg2c05.z6eijz08x9 : niutexkvg4l9vx082bhgg2c05.kl9ad1ra;
		index = 0;
		uint value = table[index];
		index++;
		length = table[index];
		index++;
		offset = table[index];
		index++;
		while (!CodeIntegrity.tampered && offset != uint.MaxValue)
		{
			IntPtr address = new IntPtr((long)baseAddress + offset);
			// The four bytes at the target are saved before the call, so RevertPatches can later
			// hand them back.
			CodeIntegrity.appliedPatches.Add(CodeIntegrity.ReadUInt32(baseAddress, offset, 0u));
			CodeIntegrity.appliedPatches.Add(length);
			CodeIntegrity.appliedPatches.Add(offset);
			on_znaz3cynj0rfkrr6day9.id79a6zyzt5_xvudtfn3bblaczej1a(address, value, length);
			value = table[index];
			index++;
			length = table[index];
			index++;
			offset = table[index];
			index++;
		}

		// The same loop as above is applied to the second pair of platform tables.
		table = isUnixLike ? niutexkvg4l9vx082bhgg2c05.hvy86zokxk : niutexkvg4l9vx082bhgg2c05.punwz8bn;
		index = 0;
		value = table[index];
		index++;
		length = table[index];
		index++;
		offset = table[index];
		index++;
		while (!CodeIntegrity.tampered && offset != uint.MaxValue)
		{
			CodeIntegrity.appliedPatches.Add(CodeIntegrity.ReadUInt32(baseAddress, offset, 0u));
			CodeIntegrity.appliedPatches.Add(length);
			CodeIntegrity.appliedPatches.Add(offset);
			IntPtr address = new IntPtr((long)baseAddress + offset);
			on_znaz3cynj0rfkrr6day9.id79a6zyzt5_xvudtfn3bblaczej1a(address, value, length);
			value = table[index];
			index++;
			length = table[index];
			index++;
			offset = table[index];
			index++;
		}

		// The same loop is applied to the third pair of platform tables. A tampered result skips
		// all three loops.
		table = isUnixLike ? niutexkvg4l9vx082bhgg2c05.dswt89ibu0 : niutexkvg4l9vx082bhgg2c05.mtr7oe7p;
		index = 0;
		value = table[index];
		index++;
		length = table[index];
		index++;
		offset = table[index];
		index++;
		while (!CodeIntegrity.tampered && offset != uint.MaxValue)
		{
			IntPtr address = new IntPtr((long)baseAddress + offset);
			CodeIntegrity.appliedPatches.Add(CodeIntegrity.ReadUInt32(baseAddress, offset, 0u));
			CodeIntegrity.appliedPatches.Add(length);
			CodeIntegrity.appliedPatches.Add(offset);
			on_znaz3cynj0rfkrr6day9.id79a6zyzt5_xvudtfn3bblaczej1a(address, value, length);
			value = table[index];
			index++;
			length = table[index];
			index++;
			offset = table[index];
			index++;
		}
	}
}

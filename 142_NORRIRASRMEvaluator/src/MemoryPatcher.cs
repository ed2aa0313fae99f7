/// <summary>
/// Writes up to four bytes of an integer, low byte first, into this process's memory at a raw
/// address. It first makes the memory writable with VirtualProtect on Windows or mprotect on Unix,
/// and on Windows it restores the earlier protection afterward. A process-wide reader/writer lock
/// is exposed through paired methods, but WriteBytes does not take it itself.
/// </summary>
internal class MemoryPatcher
{
	private static System.Threading.ReaderWriterLock accessLock;

	[System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "VirtualProtect", SetLastError = true)]
	private static extern int VirtualProtect(System.IntPtr lpAddress, int dwSize, uint flNewProtect, ref uint lpflOldProtect);

	[System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "VirtualQuery", SetLastError = true)]
	private static extern int VirtualQuery(System.IntPtr lpAddress, ref MemoryPatcher.MemoryBasicInformation mbi, int dwLength);

	[System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetLastError")]
	private static extern int GetLastError();

	[System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "SetLastError")]
	private static extern int SetLastError(uint dwErrCode);

	[System.Runtime.InteropServices.DllImport("libc.so.6", EntryPoint = "mprotect")]
	private static extern int mprotect(System.IntPtr addr, int len, int prot);

	[System.Runtime.InteropServices.DllImport("libc.so.6", EntryPoint = "getpagesize")]
	private static extern int getpagesize();

	public MemoryPatcher()
	{
	}

	/// <summary>
	/// If querying or changing protection fails, it returns without writing anything. The length +
	/// 1 size protects one byte more than the write.
	/// </summary>
	internal static void WriteBytes(System.IntPtr address, uint value, uint length)
	{
		uint originalProtect = 0u;
		MemoryPatcher.MemoryBasicInformation info = default(MemoryPatcher.MemoryBasicInformation);

		if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT)
		{
			if (VirtualQuery(address, ref info, System.Runtime.InteropServices.Marshal.SizeOf(info)) == 0)
			{
				return;
			}
			originalProtect = info.Protect;
			// Clears the low seven access bits but keeps 0x80 (execute-writecopy) and higher
			// modifier bits; 0x40 below is execute-readwrite. VirtualProtect overwrites
			// info.Protect with the old value, so originalProtect holds the value to restore.
			info.Protect &= 4294967168u;
			if ((info.Protect & 128u) != 128u)
			{
				if (VirtualProtect(address, (int)length + 1, info.Protect | 64u, ref info.Protect) == 0)
				{
					return;
				}
			}
		}
		else if (System.Environment.OSVersion.Platform == System.PlatformID.Unix)
		{
			ulong pageStart = (ulong)address.ToInt64();
			int pageSize = getpagesize();
			// Rounds the address down to a page boundary: 0x1234 with 4096-byte pages gives
			// 0x1000. Protection 2 is write access.
			pageStart /= (ulong)(long)pageSize;
			pageStart *= (ulong)pageSize;
			System.IntPtr page = new System.IntPtr((long)pageStart);
			if (mprotect(page, (int)length + 1, 2) == -1)
			{
				return;
			}
		}

		// With value 0x1234 and length 2, this writes 0x34 and then 0x12. Any bytes after the
		// fourth are written as zero.
		for (int offset = 0; offset < (long)length; offset++)
		{
			System.Runtime.InteropServices.Marshal.WriteByte(address, offset, (byte)(value & 255u));
			value >>= 8;
		}

		if (System.Environment.OSVersion.Platform != System.PlatformID.Win32NT)
		{
			return;
		}
		// Restores only in the case where the protection was changed above.
		if ((originalProtect & 128u) != 128u)
		{
			if (VirtualQuery(address, ref info, System.Runtime.InteropServices.Marshal.SizeOf(info)) != 0)
			{
				VirtualProtect(address, (int)length + 1, originalProtect, ref info.Protect);
			}
		}
	}

	internal static void AcquireReadAccess()
	{
		// A timeout of -1 waits without limit.
		accessLock.AcquireReaderLock(-1);
	}

	internal static void ReleaseReadAccess()
	{
		accessLock.ReleaseReaderLock();
	}

	internal static void AcquireWriteAccess()
	{
		accessLock.AcquireWriterLock(-1);
	}

	internal static void ReleaseWriteAccess()
	{
		accessLock.ReleaseWriterLock();
	}

	static MemoryPatcher()
	{
		accessLock = new System.Threading.ReaderWriterLock();
	}

	internal struct MemoryBasicInformation
	{
		public nuint BaseAddress;

		public nuint AllocationBase;

		public uint AllocationProtect;

		public nint RegionSize;

		public uint State;

		public uint Protect;

		public uint Type;
	}
}

/*
 * Helpers that work on 32-bit pointers held in the first four bytes of wrapper structs. The
 * dereference helpers read that held pointer and raise E_POINTER through _com_issue_error when it
 * is zero. The attach helpers call a helper on the wrapper and then store a new pointer in it.
 * StoreStreamValue and GetStoredStreamValue share the int at byte offset 112 of a stream, and
 * GetFileNameOffset locates the file name in a wide-character path.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// HRESULT values are written as signed 32-bit ints, so they can be returned straight from the
	/// int-typed stream entries.
	/// </summary>
	private const int E_POINTER = -2147467261;

	private const int E_NOTIMPL = -2147467263;

	internal static unsafe Arena* DereferenceComPtr(shomufp6rfsxecpq9db2i5oo7p_x2qml12ir8ziwsagt2vrzz_s3p0erp8na708m7jlykio1iuoe* comPtr)
	{
		// The wrapper's first four bytes are read as the held pointer, and a zero there raises
		// E_POINTER before the cast.
		if (*(int*)comPtr == 0)
		{
			_com_issue_error(E_POINTER);
		}
		return (Arena*)*(int*)comPtr;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqualsNull(shomufp6rfsxecpq9db2i5oo7p_x2qml12ir8ziwsagt2vrzz_s3p0erp8na708m7jlykio1iuoe* comPtr, int nullValue)
	{
		return !EqualsNull(comPtr, nullValue);
	}

	internal static unsafe NativeContext* CreateContext()
	{
		return s2l96b8jmc2_8wqs_1s6zh_e9nj6a5l35q_93msk9_j7z0akym9czqhzrfdavzc4o4wosxkmmyyy2a7();
	}

	internal static unsafe void AttachHandle(ComHandle* handle, HandleSlot2* slot)
	{
		// The helper runs on the handle before its first four bytes are overwritten with the slot
		// address.
		qy5b2po9tl79ahojcfhthhfku5g6lq92tab4tu21hbki82czeoe8d8i3wilheeu_e8_jv4sgytd8xkoryvzhrv01odw0mw(handle);
		*(int*)handle = (int)slot;
	}

	internal static unsafe NativeContext* CreateSecondaryContext()
	{
		return n6o2n7a8jzimldusoeftk35pypq1jzdufcbm2zmh80q6o1o4taknm7zscin7mx0ag7jnwef7n7esg45w();
	}

	internal static unsafe void AttachDescriptor(j5xr_tm8fvt1p0je42byq331k85ypord0b5tqoey9w_wnk9v_t_2azg0644_gmxt47ol8_9ca5id998qfowojj* holder, Native2.Descriptor* descriptor)
	{
		schrohgm40e5zhc6ob2iu56tg9d35iqh1qxo6ky5j04u2g6boy5fthvaoux1y3qjjhnd11jis3k7uy2liiz1e4tp4djh1q6(holder);
		*(int*)holder = (int)descriptor;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualsNull(shomufp6rfsxecpq9db2i5oo7p_x2qml12ir8ziwsagt2vrzz_s3p0erp8na708m7jlykio1iuoe* comPtr, int nullValue)
	{
		// Any nonzero nullValue raises E_POINTER; otherwise the result only says whether the held
		// pointer is zero.
		if (nullValue != 0)
		{
			_com_issue_error(E_POINTER);
		}
		return *(int*)comPtr == 0;
	}

	internal static unsafe sbyte** PassStringPointer(sbyte** value)
	{
		return value;
	}

	internal static unsafe void DestroyElement(std.utroprwk8rjza_g* allocator, sbyte** element)
	{
	}

	internal static unsafe sbyte* PassString(sbyte* value)
	{
		return value;
	}

	/// <summary>
	/// Returns a count of chars, not bytes, to the text after the last '\\', '/' or ':'; for
	/// example, "C:\dir\a.txt" gives 7, and a null path or one with no separator gives 0.
	/// </summary>
	internal static unsafe uint GetFileNameOffset(char* path)
	{
		if (path == null)
		{
			return 0u;
		}
		char* fileName = path;
		char* current = path;
		while (*current != '\0')
		{
			char* next = CharNextW(current);
			// The offset is set to the following character, so a trailing separator yields the
			// path's full length.
			if (*current == '\\' || *current == '/' || *current == ':')
			{
				fileName = next;
			}
			current = next;
		}
		return (uint)(fileName - path);
	}

	internal static unsafe HandleSlot2* ForwardSlot(HandleSlot2* slot)
	{
		Identity((Arena*)slot);
		return slot;
	}

	internal static unsafe IntValue* ForwardIntValue(IntValue* value)
	{
		Identity((Arena*)value);
		return value;
	}

	internal static unsafe bf71loeles48rwzaqtsn* ForwardValue(bf71loeles48rwzaqtsn* value)
	{
		Identity((Arena*)value);
		return value;
	}

	internal static unsafe int StreamInitialize(NativeStream* stream, NativeContext* context, uint flags, char* name)
	{
		// Returns E_NOTIMPL without reading any argument.
		return E_NOTIMPL;
	}

	internal static unsafe int StreamSetArena(NativeStream* stream, Arena* arena)
	{
		return 0;
	}

	internal static unsafe int StreamConfigure(NativeStream* stream, int first, int second, NativeContext context, ushort options)
	{
		return 0;
	}

	/// <summary>
	/// GetStoredStreamValue reads this same offset back as a uint.
	/// </summary>
	internal static unsafe void StoreStreamValue(NativeStream* stream)
	{
		*(int*)((byte*)stream + 112) = (int)r2sfthf_uwx(g55w426n_easuim());
	}

	internal static unsafe uint GetStoredStreamValue(NativeStream* stream)
	{
		return (uint)*(int*)((byte*)stream + 112);
	}

	internal static unsafe void ReleaseIntValuePtr(kyqyu9ioywsgjegnh200vt7sir41nkv44fai8bj4vpp5pqjqubcmxfs_wa1193ntoc0o4ko71xua5xtrujen* pointer)
	{
		zgmeb2ygwc5thtyexnxhy_bpz2vsz0dlwjj1o19iqoimih5natbc6jkskt_8yzd9ujg6qeznaqo48b_lhj81yrgf6q0up(pointer);
	}

	internal static unsafe IntValue* DereferenceIntValuePtr(kyqyu9ioywsgjegnh200vt7sir41nkv44fai8bj4vpp5pqjqubcmxfs_wa1193ntoc0o4ko71xua5xtrujen* pointer)
	{
		if (*(int*)pointer == 0)
		{
			_com_issue_error(E_POINTER);
		}
		return (IntValue*)*(int*)pointer;
	}
}

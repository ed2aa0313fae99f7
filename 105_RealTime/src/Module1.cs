/*
 * Helpers for a string record whose first 16 bytes hold the characters inline while the capacity
 * at offset 20 is below 16, and otherwise hold a pointer to a separate buffer, with the length at
 * offset 16. The exchange routine swaps two such records. The ff through fl overloads take either
 * another record or a null-terminated byte string, turn it into a text pointer and a length, and
 * forward it to the matching four- or five-argument overload. The last method hands its second
 * argument back unchanged.
 */
using std;

using System;

internal unsafe partial class Module1
{
	internal static void yi2tjaota7vbfyq_bj4vodfjcz3if1dec4ulu2gplwcpc_nisq0pyjkgqc2m3qofh4xznfke(std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* b, std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* right)
	{
		// Swapping a record with itself changes nothing, so it returns before any call or field
		// write.
		if ((nint)(b) == (nint)(right))
		{
			return;
		}

		ip((std.buv27oyujpohegve*)b, (std.buv27oyujpohegve*)right);
		ac9ihd6dy1lp2tvj_y4yz_4qer49n7lc25p3a22m_lugwx4cj32l1f3u4g_fqg4kuc5i747_wn8y(b, right);

		// The length and capacity words are exchanged after the two calls above, so each record
		// ends up with the other's length and capacity. The capacity then decides, for each
		// record, whether its first 16 bytes are read as inline text or as a pointer.
		uint size = (uint)(*(int*)((byte*)b + 16));
		*(int*)((byte*)b + 16) = *(int*)((byte*)right + 16);
		*(int*)((byte*)right + 16) = (int)size;

		uint capacity = (uint)(*(int*)((byte*)b + 20));
		*(int*)((byte*)b + 20) = *(int*)((byte*)right + 20);
		*(int*)((byte*)right + 20) = (int)capacity;
	}

	internal static uint ff(std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* b, std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* _Right, uint _Off)
	{
		// The length comes from offset 16 rather than from scanning for a terminator, so an
		// embedded zero byte is still counted.
		uint count = (uint)(*(int*)((byte*)_Right + 16));
		sbyte* text;
		// A capacity below 16 means the characters sit inline at the start of the record, and 16
		// or more means the first word points to them. For example, capacity 15 is read inline,
		// while capacity 31 is dereferenced.
		if (16u > (uint)(*(int*)((byte*)_Right + 20)))
		{
			text = (sbyte*)_Right;
		}
		else
		{
			text = *(sbyte**)_Right;
		}

		return ff(b, text, _Off, count);
	}

	internal static uint ff(std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* b, sbyte* _Ptr, uint _Off)
	{
		uint count;
		// The length is found by scanning to the first zero byte, which is not counted. For the
		// bytes a, b, c, 0 the loop stops with end three past _Ptr, so count is 3. An empty string
		// takes the first branch and gives 0.
		if (*_Ptr == 0)
		{
			count = 0u;
		}
		else
		{
			sbyte* end = _Ptr;
			do
			{
				end++;
			}
			while (*end != 0);
			count = (uint)(int)(end - _Ptr);
		}

		return ff(b, _Ptr, _Off, count);
	}

	internal static uint fg(std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* b, std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* _Right, uint _Off)
	{
		// This uses the same pointer-and-length extraction as the record form of ff, forwarded to
		// fg's four-argument form.
		uint count = (uint)(*(int*)((byte*)_Right + 16));
		sbyte* text;
		if (16u > (uint)(*(int*)((byte*)_Right + 20)))
		{
			text = (sbyte*)_Right;
		}
		else
		{
			text = *(sbyte**)_Right;
		}

		return fg(b, text, _Off, count);
	}

	internal static uint fg(std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* b, sbyte* _Ptr, uint _Off)
	{
		uint count;
		// Bytes are counted up to the terminator exactly as in the null-terminated ff overload.
		if (*_Ptr == 0)
		{
			count = 0u;
		}
		else
		{
			sbyte* end = _Ptr;
			do
			{
				end++;
			}
			while (*end != 0);
			count = (uint)(int)(end - _Ptr);
		}

		return fg(b, _Ptr, _Off, count);
	}

	internal static uint fh(std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* b, std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* _Right, uint _Off)
	{
		uint count = (uint)(*(int*)((byte*)_Right + 16));
		sbyte* text;
		if (16u > (uint)(*(int*)((byte*)_Right + 20)))
		{
			text = (sbyte*)_Right;
		}
		else
		{
			text = *(sbyte**)_Right;
		}

		return fh(b, text, _Off, count);
	}

	internal static uint fh(std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* b, sbyte* _Ptr, uint _Off)
	{
		uint count;
		if (*_Ptr == 0)
		{
			count = 0u;
		}
		else
		{
			sbyte* end = _Ptr;
			do
			{
				end++;
			}
			while (*end != 0);
			count = (uint)(int)(end - _Ptr);
		}

		return fh(b, _Ptr, _Off, count);
	}

	internal static uint fi(std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* b, std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* _Right, uint _Off)
	{
		// fi has only this record form; it reads the length and text location the same way as the
		// others.
		uint count = (uint)(*(int*)((byte*)_Right + 16));
		sbyte* text;
		if (16u > (uint)(*(int*)((byte*)_Right + 20)))
		{
			text = (sbyte*)_Right;
		}
		else
		{
			text = *(sbyte**)_Right;
		}

		return fi(b, text, _Off, count);
	}

	internal static uint fj(std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* b, std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* _Right, uint _Off)
	{
		uint count = (uint)(*(int*)((byte*)_Right + 16));
		sbyte* text;
		if (16u > (uint)(*(int*)((byte*)_Right + 20)))
		{
			text = (sbyte*)_Right;
		}
		else
		{
			text = *(sbyte**)_Right;
		}

		return fj(b, text, _Off, count);
	}

	internal static uint fj(std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* b, sbyte* _Ptr, uint _Off)
	{
		uint count;
		if (*_Ptr == 0)
		{
			count = 0u;
		}
		else
		{
			sbyte* end = _Ptr;
			do
			{
				end++;
			}
			while (*end != 0);
			count = (uint)(int)(end - _Ptr);
		}

		return fj(b, _Ptr, _Off, count);
	}

	internal static uint fk(std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* b, std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* _Right, uint _Off)
	{
		uint count = (uint)(*(int*)((byte*)_Right + 16));
		sbyte* text;
		if (16u > (uint)(*(int*)((byte*)_Right + 20)))
		{
			text = (sbyte*)_Right;
		}
		else
		{
			text = *(sbyte**)_Right;
		}

		return fk(b, text, _Off, count);
	}

	internal static uint fk(std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* b, sbyte* _Ptr, uint _Off)
	{
		uint count;
		if (*_Ptr == 0)
		{
			count = 0u;
		}
		else
		{
			sbyte* end = _Ptr;
			do
			{
				end++;
			}
			while (*end != 0);
			count = (uint)(int)(end - _Ptr);
		}

		return fk(b, _Ptr, _Off, count);
	}

	internal static int fl(std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* b, std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* _Right)
	{
		uint count = (uint)(*(int*)((byte*)_Right + 16));
		sbyte* text;
		if (16u > (uint)(*(int*)((byte*)_Right + 20)))
		{
			text = (sbyte*)_Right;
		}
		else
		{
			text = *(sbyte**)_Right;
		}

		// The range on b is the whole record, starting at offset 0 and spanning b's current length
		// from offset 16, paired with all of _Right's text.
		return fl(b, 0u, (uint)(*(int*)((byte*)b + 16)), text, count);
	}

	/// <summary>
	/// Unlike the overload above, the caller picks the range on b through _Off and _N0, while
	/// _Right is still used in full.
	/// </summary>
	internal static int fl(std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* b, uint _Off, uint _N0, std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* _Right)
	{
		uint size = (uint)(*(int*)((byte*)_Right + 16));
		uint count = size < uint.MaxValue ? size : uint.MaxValue;
		sbyte* text;
		if (16u > (uint)(*(int*)((byte*)_Right + 20)))
		{
			text = (sbyte*)_Right;
		}
		else
		{
			text = *(sbyte**)_Right;
		}

		return fl(b, _Off, _N0, text, count);
	}

	internal static int fl(std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* b, sbyte* _Ptr)
	{
		uint count;
		if (*_Ptr == 0)
		{
			count = 0u;
		}
		else
		{
			sbyte* end = _Ptr;
			do
			{
				end++;
			}
			while (*end != 0);
			count = (uint)(int)(end - _Ptr);
		}

		// As in the record overload, all of b is passed as the range, together with the
		// terminator-scanned length of _Ptr.
		return fl(b, 0u, (uint)(*(int*)((byte*)b + 16)), _Ptr, count);
	}

	internal static std.jyh3tl6o4_jyl74* kdsu5scy1tara_txgjsyi1b91vxiogajhy8aqhf51a_q9igjkrgma3kgquikp0yc1nff2o3oxdx4hiywu(std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5* b, std.jyh3tl6o4_jyl74* value)
	{
		// Nothing is read from or written to b; the pointer passed in is returned as it is.
		return value;
	}
}

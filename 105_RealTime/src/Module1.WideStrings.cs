/*
 * Helpers for a wide-character string whose layout is read by raw byte offsets: the length is at
 * byte 16 and the capacity at byte 20. The characters sit inline at the start of the object when
 * the capacity is below 8; otherwise a pointer stored at offset 0 leads to them. Allocator-style
 * routines size char buffers as count times two bytes through @new and release them through
 * delete. Many allocator wrappers only return their argument or do nothing. Two COM VARIANT
 * setters store 16-bit integer and boolean values.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// VARIANT type code VT_I2, a 16-bit signed integer whose payload sits at byte offset 8.
    /// </summary>
    private const short VariantTypeInt16 = 2;

    /// <summary>
    /// VARIANT type code VT_BOOL, whose payload is -1 for true and 0 for false.
    /// </summary>
    private const short VariantTypeBool = 11;

    /// <summary>
    /// A capacity below this value means the characters live inline in the object rather than
    /// behind the pointer at offset 0.
    /// </summary>
    private const int SmallBufferCapacity = 8;

    /// <summary>
    /// Measures a zero-terminated source by scanning up to its terminator, then forwards to the
    /// three-argument ha overload with that length. An empty source skips the loop and passes
    /// length 0. A three-character source stops at end = source + 3, giving length 3.
    /// </summary>
    internal static unsafe std.icfh1yejfnxm5rehs0cy78wlukaaj99852t_hsqgoa0ydunwjvd147n5asi2s1l14r5wfyps* ha(
        std.icfh1yejfnxm5rehs0cy78wlukaaj99852t_hsqgoa0ydunwjvd147n5asi2s1l14r5wfyps* text, char* source)
    {
        uint length = 0u;
        if (*source != '\0')
        {
            char* end = source;
            do
            {
                end++;
            }
            while (*end != '\0');
            // Subtracting char pointers counts characters, not bytes.
            length = (uint)(end - source);
        }
        return ha(text, source, length);
    }

    internal static unsafe uint z1_hxx1imp9winl4jps1l64uikr6p3q7f576_4n16ygik249n8nkagwhg3yicvef_ajr8sr_atbc68q2e(
        std.icfh1yejfnxm5rehs0cy78wlukaaj99852t_hsqgoa0ydunwjvd147n5asi2s1l14r5wfyps* text)
    {
        // Reads the stored length from byte offset 16.
        return *(uint*)((byte*)text + 16);
    }

    /// <summary>
    /// Returns the allocator unchanged.
    /// </summary>
    internal static unsafe std.v4psy9sz9b_c6jzfng* fz(std.v4psy9sz9b_c6jzfng* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Zeroes the 32-bit fields at offsets 16 and 20 and returns the same object; the allocator
    /// argument is not read.
    /// </summary>
    internal static unsafe std.bhofklgtg8lzz8r9d5p09iw0rw3ll0999m5m4fc8a80owgcdruaafl5r6okdcodbbtwq8japco8*
        ffcgt5c3fmhc0ozyhtz7u3yy_ml4y4n35olqfsi2t3iu_arobv_e2ccbiof3x2rj_bv0do63g71rgjwn4bixsv(
            std.bhofklgtg8lzz8r9d5p09iw0rw3ll0999m5m4fc8a80owgcdruaafl5r6okdcodbbtwq8japco8* value,
            std.v4psy9sz9b_c6jzfng* allocator)
    {
        *(int*)((byte*)value + 16) = 0;
        *(int*)((byte*)value + 20) = 0;
        return value;
    }

    /// <summary>
    /// Returns the allocator and ignores value.
    /// </summary>
    internal static unsafe std.dtclpq_tqm025pflr7j9uu2lbily0pja8xh7q*
        rqggzo15ox5x8qjvr1n9r2c_p26jtttt1__s0jc587shm2qh8t8fa3_y90_r8kmhlj5pty1wm33r60jvunj2di(
            std.bhofklgtg8lzz8r9d5p09iw0rw3ll0999m5m4fc8a80owgcdruaafl5r6okdcodbbtwq8japco8* value,
            std.dtclpq_tqm025pflr7j9uu2lbily0pja8xh7q* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Reads the pointer held by the reference; a null pointer yields 0, otherwise the result comes
    /// from lh.
    /// </summary>
    internal static unsafe int akqg48zrtvgab4ruxiio2ql36_er6hk(tcl.rr165flqjc0l6prybef8* reference)
    {
        tcl.twer1kuf* pointer = *(tcl.twer1kuf**)reference;
        if (pointer == null)
        {
            return 0;
        }
        return lh(pointer);
    }

    /// <summary>
    /// Stores newSize as the length, then writes a terminator at that index in the active buffer,
    /// so newSize must stay within the buffer's capacity.
    /// </summary>
    internal static unsafe void tn_z27q188ndfdx5j3nzl5l0vog3j0iaaug4ure_7mw1oq2oyzvs5w864zmusdtjycea5esxkpb0vv4l3(
        std.icfh1yejfnxm5rehs0cy78wlukaaj99852t_hsqgoa0ydunwjvd147n5asi2s1l14r5wfyps* text,
        uint newSize)
    {
        *(int*)((byte*)text + 16) = (int)newSize;
        // Capacity 7 selects the inline buffer at the object's start; capacity 20 selects the
        // pointer stored at offset 0.
        char* buffer = SmallBufferCapacity > *(uint*)((byte*)text + 20) ? (char*)text : *(char**)text;
        buffer[newSize] = '\0';
    }

    internal static unsafe std.dtclpq_tqm025pflr7j9uu2lbily0pja8xh7q* hc(std.dtclpq_tqm025pflr7j9uu2lbily0pja8xh7q* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Frees memory through delete; allocator and count are ignored.
    /// </summary>
    internal static unsafe void dh9ca4k59bcl6olhookn6xrqgtg4ffmondrmbhg61kr_nfydjv23(
        std.dtclpq_tqm025pflr7j9uu2lbily0pja8xh7q* allocator,
        char* memory,
        uint count)
    {
        delete((void*)memory);
    }

    /// <summary>
    /// Same zeroing of offsets 16 and 20 as the routine above, without an allocator argument.
    /// </summary>
    internal static unsafe std.ezpmda8a6j_710zvdvm60t_nnbi6xpp725z313cl2* zv4lnzftyk3bcvh_i4nvhswdc8wbr2bwiwxr_3ion78fo7p6o14u(
        std.ezpmda8a6j_710zvdvm60t_nnbi6xpp725z313cl2* value)
    {
        *(int*)((byte*)value + 16) = 0;
        *(int*)((byte*)value + 20) = 0;
        return value;
    }

    /// <summary>
    /// Reports whether source points into the current characters. A null source or an address
    /// before the buffer gives false, and the end is exclusive: with length 5, buffer + 4 is inside
    /// and buffer + 5 is not.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ghlqeyw48x61_5v95s5rxykk4gwr_if0r0kgjqc_0gttm034pcq3m2dlkj6idwrxktwzz473lzar2uc28ysj(
        std.icfh1yejfnxm5rehs0cy78wlukaaj99852t_hsqgoa0ydunwjvd147n5asi2s1l14r5wfyps* text,
        char* source)
    {
        if (source == null)
        {
            return false;
        }
        char* buffer = SmallBufferCapacity > *(uint*)((byte*)text + 20) ? (char*)text : *(char**)text;
        if (source < buffer)
        {
            return false;
        }
        return buffer + *(int*)((byte*)text + 16) > source;
    }

    /// <summary>
    /// Frees memory through delete; allocator and count are ignored.
    /// </summary>
    internal static unsafe void io508hggv9agbqic8k_s23l45g8p8jb1m(
        std.v4psy9sz9b_c6jzfng* allocator,
        char* memory,
        uint count)
    {
        delete((void*)memory);
    }

    internal static unsafe uint evxphqjrbl1qwl2m4m0zg4perlsqs8_icx87c7kka4xs47mh8q1r7zedm2_04hrsmb4r8c987o03mwacbxq3k(
        std.icfh1yejfnxm5rehs0cy78wlukaaj99852t_hsqgoa0ydunwjvd147n5asi2s1l14r5wfyps* text)
    {
        // Returns a fixed maximum length, whatever text holds.
        return 2147483646u;
    }

    /// <summary>
    /// Allocates count chars as count &lt;&lt; 1 bytes, and a zero count returns null without
    /// allocating.
    /// </summary>
    internal static unsafe char* dp85dbwihqmowsacix6ynjwwis1thq6436uxm3t87qmidz31wc(
        std.dtclpq_tqm025pflr7j9uu2lbily0pja8xh7q* allocator,
        uint count)
    {
        if (count == 0u)
        {
            return null;
        }
        // This bound keeps count << 1 within 32 bits: 2147483647 << 1 is 4294967294.
        if (count <= 2147483647u)
        {
            void* memory = @new(count << 1);
            if (memory != null)
            {
                return (char*)memory;
            }
        }
        // Reached for an oversized count or a null result from @new; null is returned after iv.
        iv();
        return null;
    }

    /// <summary>
    /// Reports a fixed maximum count.
    /// </summary>
    internal static unsafe uint dadfqrfo1jbzbroabo4sxnudyqpr18j2760buvesmer0mt3dow(
        std.dtclpq_tqm025pflr7j9uu2lbily0pja8xh7q* allocator)
    {
        return 2147483647u;
    }

    /// <summary>
    /// Same allocation rule as the routine above, for the other allocator type.
    /// </summary>
    internal static unsafe char* s5cthtu0uttpcowolm4i86b2w7gv421(
        std.v4psy9sz9b_c6jzfng* allocator,
        uint count)
    {
        if (count == 0u)
        {
            return null;
        }
        if (count <= 2147483647u)
        {
            void* memory = @new(count << 1);
            if (memory != null)
            {
                return (char*)memory;
            }
        }
        iv();
        return null;
    }

    internal static unsafe uint gwr9c8jfifwgy1vg9ytqum_588jaeos450bn5qtas4pte02o8nj3x2y(
        std.v4psy9sz9b_c6jzfng* allocator)
    {
        return 2147483647u;
    }

    internal static unsafe uint ekfpw73t6c6tdp676wo83q4q1gm2nl9(std.v4psy9sz9b_c6jzfng* allocator)
    {
        return 2147483647u;
    }

    /// <summary>
    /// Copies the char pointer into destination only when destination is non-null; source is
    /// dereferenced either way.
    /// </summary>
    internal static unsafe void ra81ktmcviufh2lgurxip5wz2s49_m05cjf6c6ilhyh0k32ge6fiz23u2imgaifsx0ujyhmia_(
        std.dtclpq_tqm025pflr7j9uu2lbily0pja8xh7q* allocator,
        char** destination,
        char** source)
    {
        if (destination != null)
        {
            *destination = *source;
        }
    }

    /// <summary>
    /// Leaves the pointer untouched.
    /// </summary>
    internal static unsafe void v36ebnm4fk1emd0lv8e40_f0yf4b2aljimextyq63qdq88__gl7n57o3l640(
        std.dtclpq_tqm025pflr7j9uu2lbily0pja8xh7q* allocator,
        char** pointer)
    {
    }

    /// <summary>
    /// Returns the pointer unchanged.
    /// </summary>
    internal static unsafe char* gm8r0ufw1z2d3idg3181lw(char* pointer)
    {
        return pointer;
    }

    /// <summary>
    /// Same allocation rule without an allocator; hint is not read.
    /// </summary>
    internal static unsafe char* rx1livbz206jlac_sx406j(
        uint count,
        char* hint)
    {
        if (count == 0u)
        {
            return null;
        }
        if (count <= 2147483647u)
        {
            void* memory = @new(count << 1);
            if (memory != null)
            {
                return (char*)memory;
            }
        }
        iv();
        return null;
    }

    /// <summary>
    /// Returns the pointer unchanged.
    /// </summary>
    internal static unsafe char** ze_3djejapgopqamcy30biqo(char** pointer)
    {
        return pointer;
    }

    /// <summary>
    /// Copies the pointer when destination is non-null, as above.
    /// </summary>
    internal static unsafe void uoeysbkycrhl6y1jd6k7h4nwxhfz54l5tng9y3njr6rt0k0up6bmptssrun80klayka6c1oa37a6f4y(
        std.v4psy9sz9b_c6jzfng* allocator,
        char** destination,
        char** source)
    {
        if (destination != null)
        {
            *destination = *source;
        }
    }

    /// <summary>
    /// Leaves the pointer untouched.
    /// </summary>
    internal static unsafe void akswwd1a39aaml4ir8y9b9_ivumn_2y9wnn1r0150t0y6iiqxgk6nn7v95aj7yfft(
        std.v4psy9sz9b_c6jzfng* allocator,
        char** pointer)
    {
    }

    /// <summary>
    /// Copies the pointer when destination is non-null, as above.
    /// </summary>
    internal static unsafe void ud6_7ttfibaadsmfxp9214z4vsvata663jngig3g987p78a00lwhq1r(
        std.v4psy9sz9b_c6jzfng* allocator,
        char** destination,
        char** source)
    {
        if (destination != null)
        {
            *destination = *source;
        }
    }

    /// <summary>
    /// Leaves the pointer untouched.
    /// </summary>
    internal static unsafe void x019_zmnvvqwctlqv1tspdvs3zq6tt96nyaqli2bi(
        std.v4psy9sz9b_c6jzfng* allocator,
        char** pointer)
    {
    }

    /// <summary>
    /// Assigns a short to a VARIANT. A VT_I2 is overwritten in place, and a VT_BOOL keeps its type
    /// and takes -1 for nonzero or 0 for zero. Any other type is first cleared with VariantClear
    /// and then retyped as VT_I2.
    /// </summary>
    internal static unsafe fhbe25zc3_* gp(fhbe25zc3_* variant, short sSrc)
    {
        ushort type = *(ushort*)variant;
        if (type == VariantTypeInt16)
        {
            *(short*)((byte*)variant + 8) = sSrc;
            return variant;
        }
        if (type == VariantTypeBool)
        {
            *(short*)((byte*)variant + 8) = (short)(sSrc != 0 ? -1 : 0);
            return variant;
        }
        int result = VariantClear((sjqa_uudvt*)variant);
        if (result < 0)
        {
            // A negative HRESULT from VariantClear is passed to _com_issue_error before the
            // retyping.
            _com_issue_error(result);
        }
        *(short*)variant = VariantTypeInt16;
        *(short*)((byte*)variant + 8) = sSrc;
        return variant;
    }

    /// <summary>
    /// Sets the type to VT_BOOL and the payload to -1 or 0 without clearing the previous contents.
    /// </summary>
    internal static unsafe fhbe25zc3_* gk(fhbe25zc3_* variant, [MarshalAs(UnmanagedType.U1)] bool boolSrc)
    {
        *(short*)variant = VariantTypeBool;
        *(short*)((byte*)variant + 8) = (short)(boolSrc ? -1 : 0);
        return variant;
    }
}

/*
 * Moves a wide string into another and manages its length, where the int at offset 16 is the
 * length and the int at offset 20 is the capacity. AssignBuffer zeroes the target's fields, calls
 * the helper with (false, 0), and then lets CopyBufferFrom move the source. A heap buffer
 * (capacity 8 or more) is handed over as a pointer and cleared in the source, while an inline
 * buffer is copied along with its terminator. AssignString measures a null-terminated string and
 * passes the pointer and length to pd.
 */
using WideString = std.pw3g3pr8mujod9d7dvhhmq1ytr09olp_srhfhz4a0tyszq3tuv9n28ree8iso7dw1q8d1w7u;

internal partial class Module1
{
    internal static unsafe WideString* AssignBuffer(WideString* target, WideString* _Right)
    {
        *(int*)((byte*)target + 16) = 0;
        *(int*)((byte*)target + 20) = 0;
        iz3o6ros23nn76bgl4vviae09osuzu09vsbvubv1fr4kqsseqhxtj8vvp78salwb1jb699rs6356o2il2s(target, false, 0u);
        CopyBufferFrom(target, _Right);
        return target;
    }
    internal static unsafe void DestroyString(WideString* value)
    {
        iz3o6ros23nn76bgl4vviae09osuzu09vsbvubv1fr4kqsseqhxtj8vvp78salwb1jb699rs6356o2il2s(value, true, 0u);
    }
    internal static unsafe void CopyBufferFrom(WideString* target, WideString* source)
    {
        if ((uint)*(int*)((byte*)source + 20) >= 8u)
        {
            if (target != null)
                *(int*)target = *(int*)source;
            *(int*)source = 0;
        }
        else
        {
            // Adds one so the terminator is copied too; length 3 moves 4 chars, which is 8 bytes.
            uint count = (uint)(*(int*)((byte*)source + 16) + 1);
            if (count != 0u)
                memmove((void*)target, (void*)source, count << 1);
        }
        *(int*)((byte*)target + 16) = *(int*)((byte*)source + 16);
        *(int*)((byte*)target + 20) = *(int*)((byte*)source + 20);
        iz3o6ros23nn76bgl4vviae09osuzu09vsbvubv1fr4kqsseqhxtj8vvp78salwb1jb699rs6356o2il2s(source, false, 0u);
    }
    internal static unsafe WideString* AssignString(WideString* target, char* _Ptr)
    {
        uint length = 0u;
        // An empty string skips the scan and keeps length 0.
        if (*_Ptr != '\0')
        {
            char* _Ptr_end = _Ptr;
            do
            {
                _Ptr_end++;
            }
            while (*_Ptr_end != '\0');
            length = (uint)(_Ptr_end - _Ptr);
        }
        return pd(target, _Ptr, length);
    }
    internal static unsafe uint GetLength(WideString* value)
    {
        return (uint)*(int*)((byte*)value + 16);
    }
    internal static unsafe void SetLength(WideString* value, uint length)
    {
        *(int*)((byte*)value + 16) = (int)length;
        char* buffer = 8u > (uint)*(int*)((byte*)value + 20) ? (char*)value : (char*)*(int*)value;
        // The terminator goes at buffer[length], so length must stay within the buffer's capacity.
        buffer[length] = '\0';
    }
}

/*
 * Helpers for the builder string type: the initializer zeroes the two int fields at byte offsets
 * 16 and 20, the counter and chunk helpers return their pointer unchanged, and the release frees a
 * character buffer.
 */
using BuilderString = std.pko8s5w39b_9_zec_2uaaexn22k753bxhotu_a1t_91j_l76ltbcun1hqcsglr4g2eq8fypowfn;

internal partial class Module1
{
    internal static unsafe std.CounterRef* ReturnSelf(std.CounterRef* value)
    {
        return value;
    }
    internal static unsafe BuilderString* InitBuilder(BuilderString* builder, std.CounterRef* counter)
    {
        *(int*)((byte*)builder + 16) = 0;
        *(int*)((byte*)builder + 20) = 0;
        return builder;
    }
    internal static unsafe std.Chunk* PassThroughChunk(BuilderString* builder, std.Chunk* chunk)
    {
        return chunk;
    }
    internal static unsafe void ReleaseChars(std.CounterRef* counter, char* chars, uint count)
    {
        delete((void*)chars);
    }
}

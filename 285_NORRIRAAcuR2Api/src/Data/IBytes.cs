/*
 * Contract for types that serialize themselves into a list of bytes.
 */
using System.Collections.Generic;

namespace NORRIRA.AcuR2Api.Data
{
    public interface IBytes
    {
        List<byte> GetBytes();
    }
}

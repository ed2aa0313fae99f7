/*
 * Declares an analyzer that takes received bytes with a count, yields them as Data messages, and
 * can be cleared.
 */
namespace NORRIRA.Equipment.Pelrebex.Port
{
    using System.Collections.Generic;

    using global::NORRIRA.Core;

    public interface IPelrebexDataAnalyzer
    {
        void AddData(byte[] inData, int count);

        IEnumerable<Data> Messages();

        void Clear();
    }
}

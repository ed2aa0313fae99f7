/*
 * Declares reading and writing a numbered nonvolatile item as Data; both return a bool and pass a
 * status back by reference.
 */
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    [CategoryGridCategory("NonvolatileItemName", typeof(Resources))]
    public interface INonvolatileItem : IAddition
    {
        bool Read(int item, ref Data itemData, ref int status);

        bool Write(int item, Data itemData, ref int status);
    }
}

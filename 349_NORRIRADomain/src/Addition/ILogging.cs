/*
 * Declares Started and Stopped calls that each take a reserved int and return a bool.
 */
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    public interface ILogging : IAddition
    {
        bool Started(int reserved);

        bool Stopped(int reserved);
    }
}

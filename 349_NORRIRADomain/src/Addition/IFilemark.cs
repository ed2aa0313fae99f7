/*
 * Declares an addition that creates a filemark and returns a bool.
 */
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    public interface IFilemark : IAddition
    {
        bool Create(Filemark filemark);
    }
}

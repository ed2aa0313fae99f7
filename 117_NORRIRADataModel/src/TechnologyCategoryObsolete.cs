/*
 * A one-member enum whose serialization goes through TechnologyCategorySurrogate.
 */
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;

namespace NORRIRA.DataModel
{
  [Surrogate(typeof(TechnologyCategorySurrogate))]
  public enum TechnologyCategoryObsolete
  { 
    Obsolete
  }
}

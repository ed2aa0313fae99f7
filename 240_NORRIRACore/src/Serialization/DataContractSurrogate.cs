/*
 * Builds its mappings from an array of SurrogateResolver objects: the public constructor passes
 * every Surrogates pair of each resolver through Add, so the first pair per real type wins and a
 * repeated data contract name throws. Create reuses the same resolver array but skips
 * registration, leaving Clone to copy the mappings.
 */
using System;

namespace NORRIRA.Core.Serialization
{
	#region class DataContractSurrogate
	public class DataContractSurrogate : BaseDataContractSurrogate
	{
        #region Fields
        private readonly SurrogateResolver[] resolvers;
        #endregion

        #region Constructor(s)
        public DataContractSurrogate(SurrogateResolver[] resolvers, Microsoft.Practices.Unity.IUnityContainer container)
            : this(resolvers, container, true)
        {
        }
        #endregion

        #region Create Member(s)
        protected override BaseDataContractSurrogate Create()
        {
            // add is false because Clone fills the new instance itself, and already registered
            // keys would make its Dictionary.Add throw.
            return new DataContractSurrogate(resolvers, this.Container, false);
        }
        #endregion

        private DataContractSurrogate(SurrogateResolver[] resolvers, Microsoft.Practices.Unity.IUnityContainer container, Boolean add)
            : base(container)
		{
            this.resolvers = resolvers;

            if (add)
            {
                foreach (SurrogateResolver resolver in this.resolvers)
                {
                    foreach (var entry in resolver.Surrogates)
                    {
                        Add(entry.Key, entry.Value);
                    }
                }
            }
		}
	}
	#endregion
}

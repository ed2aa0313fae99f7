/*
 * Looks up mergers registered in the Unity container by name, and collects their names and the
 * file extensions they support.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;

using NORRIRA.Domain.Route;

namespace NORRIRA.Route.Merge
{
    public class MergeManager : IMergeManager
    {
        private IEnumerable<IMerger> mergers;
        private readonly IUnityContainer container;
        /// <summary>
        /// Resolves every merger on each call and returns the first whose Name matches exactly, or
        /// null if none does.
        /// </summary>
        public IMerger CreateMerger(string name)
        {
            return container.ResolveAll<IMerger>().FirstOrDefault(merger => merger.Name == name);
        }

        public MergeManager(IUnityContainer container)
        {
            this.container = container;
        }

        public IEnumerable<string> SupportedExtensions
        {
            get
            {
                // The query is deferred, so the container is queried each time the result is
                // enumerated. An extension supported by several mergers appears once.
                var supportedExtensions = container.ResolveAll<IMerger>()
                    .SelectMany(mergers => mergers.SupportedExtensions,
                                (mergers, extension) => extension)
                    .Distinct();

                return supportedExtensions;
            }
        }

		public IEnumerable<string> Mergers
		{
			get
			{
                return GetMergerNames();
			}
		}

        private IEnumerable<string> GetMergerNames()
        {
            // The resolved sequence is kept after first use, unlike in CreateMerger and
            // SupportedExtensions, which query the container on every call.
            if (mergers == null)
                mergers = container.ResolveAll<IMerger>();

            var result = mergers.Select(merger => merger.Name).ToList();

            return result;
        }
    }
}

/*
 * Supplies composer type handlers and composer identities for Qualcomm data.
 * GetComposerTypeHandler maps three composer type identities to new handler objects and returns
 * null for any other. GetComposerTypeHandlers builds its list by calling that same method once for
 * each of the three identities. GetComposers hands the work to the shared ComposerUtil, passing in
 * the data source.
 */
using System.Collections.Generic;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Qualcomm composer type handler factory
    /// </summary>
    internal class ComposerTypeHandlerFactory : IComposerTypeHandlerFactory
    {
        /// <summary>
        /// Get composer handler
        /// </summary>
        /// <param name="identity">Composer identity</param>
        /// <returns>Composer handler</returns>
        public IComposerTypeHandler GetComposerTypeHandler(ComposerTypeIdentity identity)
        {
            // A fresh handler is built on every call, so the objects from two calls are never the
            // same instance.
            switch (identity)
            {
                case ComposerTypeIdentity.ActiveSetComposer:
                {
                    return new ActiveSetComposerTypeHandler();
                }
                case ComposerTypeIdentity.P0NominalPuschComposer:
                {
                    return new P0NominalPuschComposerTypeHandler();
                }
                case ComposerTypeIdentity.PuschResourceBlockStartComposer:
                {
                    return new PuschResourceBlockStartComposerTypeHandler();
                }
                // Unknown composer types yield null, so callers must check for it.
                default:
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Get composers
        /// </summary>
        /// <param name="cache">Cache</param>
        /// <returns>Composers</returns>
        public IEnumerable<ComposerIdentity> GetComposers(IDataSource cache)
        {
            // The cache is passed through unchanged; any filtering of composers happens in
            // ComposerUtil.
            return ComposerUtil.GetComposers(cache);
        }

        /// <summary>
        ///  Get composer type handlers
        /// </summary>
        /// <returns>List of composer type handler</returns>
        public IEnumerable<IComposerTypeHandler> GetComposerTypeHandlers()
        {
            // The list is built from the switch above, so it holds three handlers. A new case in
            // the switch must also be added here, or it will be left out of the list.
            var handlerList = new List<IComposerTypeHandler>();
            handlerList.Add(GetComposerTypeHandler(ComposerTypeIdentity.ActiveSetComposer));
            handlerList.Add(GetComposerTypeHandler(ComposerTypeIdentity.P0NominalPuschComposer));
            handlerList.Add(GetComposerTypeHandler(ComposerTypeIdentity.PuschResourceBlockStartComposer));
            return handlerList;
        }
    }
}

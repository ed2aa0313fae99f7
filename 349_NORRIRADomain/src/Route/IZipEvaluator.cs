/*
 * Turns a path into a sequence of OpenArguments, using an IZipEvaluatorCache for file extraction.
 */
using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Route
{
    public interface IZipEvaluator
    {
        Identity Identity { get; }

        IEnumerable<OpenArguments> Evaluate(Uri path, IZipEvaluatorCache cache);

    }
}

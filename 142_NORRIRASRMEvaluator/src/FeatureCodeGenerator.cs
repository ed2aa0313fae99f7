/*
 * Declares the state for generating feature codes: a set of feature identities, a random source, a
 * reflected method and two code strings. It offers a static Create factory and per-feature code
 * generation that takes extra integer values.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

namespace NORRIRA.SRMEvaluator
{
  internal class FeatureCodeGenerator
  {
    readonly HashSet<FeatureIdentity> features;
    readonly Random random;
    MethodInfo method;
    string firstCode;
    string secondCode;

    internal static FeatureCodeGenerator Create(string value)
    {
      return null;
    }

    internal byte[] Contains(FeatureIdentity featureIdentity, params int[] values)
    {
      return null;
    }

    /// <summary>
    /// Any non-null string passes, including an empty or whitespace-only one.
    /// </summary>
    bool IsValid(string value)
    {
      return value != null;
    }

    byte[] GenerateCode(FeatureIdentity featureIdentity, params int[] values)
    {
      return null;
    }

    Tuple<byte, byte> CreateBytePair()
    {
      return null;
    }
  }
}

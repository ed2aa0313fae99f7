/*
 * Describes one licensed feature through the IFeature properties, built from a FeatureIdentity.
 * All setters are private, so values are fixed once construction ends.
 */
using System;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.License;

namespace NORRIRA.SRMEvaluator
{
  internal class FeatureLicense: IFeature
  {
    string name;
    string version;
    long? count;
    DateTime? expiry;
 
    internal FeatureLicense(FeatureIdentity featureIdentity)
    {
      string feaatureName = featureIdentity.FeatureName();
      // Falls back to the identity's ToString text when FeatureName gives null or an empty string.
      Name = string.IsNullOrEmpty(feaatureName) ? featureIdentity.ToString() : feaatureName;
      // A default System.Version formats as "0.0", so every feature built here reports that
      // version.
      Version = new Version().ToString();
    }

    public string Name
    {
      get
      {
        return name;
      }
      private set
      {
        name = value;
      }
    }

    public string Version
    {
      get 
      {
        return version;
      }
      private set
      {
        version = value;
      }
    }

    /// <summary>
    /// The constructor leaves Count and Expiry null, and only code inside this class can set them.
    /// </summary>
    public long? Count
    {
      get
      {
        return count;
      }
      private set
      {
        count = value;
      }
    }

    public DateTime? Expiry
    {
      get
      {
        return expiry;
      }

      private set
      {
        expiry = value;
      }
    }
  }
}

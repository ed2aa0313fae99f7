/*
 * Carries five A-GPS call capability flags as an information element and lets composers emit it. A
 * composer subclass calls Create to wrap a value with the time and its ProviderInstanceIdentity
 * and Send it, or CreateOutOfContext to send a value-less element. Both replace the composer's
 * latest element, which CreateOutOfContext checks first. The value type is fixed once built and
 * renders its set flags as text, and the descriptor exposes one static instance tagged with its
 * categories.
 */
using System;
using System.Linq;
using System.Text;
using System.Workflow.ComponentModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  public sealed partial class AGpsCallSetting :
    InformationElement<AGpsCallSetting, AGpsCallSettingValue>
  {
    public override string ToString(int key, Unit unit)
    {
      // Key and unit go only to IsValid; the text is the value's flag list, so an element that
      // passes but has no flags set still yields an empty string.
      if (IsValid(key, unit))
      {
        return Value.ToString();
      }

      return string.Empty;
    }
  }

  [ComposesInformationElement(InformationElementIdentity.AGpsCallSetting)]
  public abstract class AGpsCallSettingComposer : Composer
  {
    protected void Create(UtcTime utcTime, AGpsCallSettingValue value)
    {
      LatestAGpsCallSetting = new AGpsCallSetting(utcTime, ProviderInstanceIdentity, value);
      
      Send(LatestAGpsCallSetting);
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      // A value-less element is sent only when the latest sent element reports InContext, so calls
      // before any Create, or while the latest element is not InContext, send nothing.
      if (LatestAGpsCallSetting != null &&
          LatestAGpsCallSetting.InContext)
      {
        LatestAGpsCallSetting = new AGpsCallSetting(utcTime, ProviderInstanceIdentity);
        Send(LatestAGpsCallSetting);
      }
    }

    protected AGpsCallSetting LatestAGpsCallSetting
    {
      get
      {
        return m_LatestAGpsCallSetting;
      }
      private set
      {
        m_LatestAGpsCallSetting = value;
      }
    }

    private AGpsCallSetting m_LatestAGpsCallSetting;
  }

  [Description(InformationElementIdentity.AGpsCallSetting)]
  [MiscCategory(MiscCategory.Communication)]
  [RadioTechnology(RadioTechnology.WCdma)]
  [RadioTechnology(RadioTechnology.Gsm)]
  [SinglePropertyAccessor(PropertyAccessorType.Type)]
  public sealed partial class AGpsCallSettingDescriptor :
    ConcreteInformationElementDescriptor<NotApplicable>
  {
    public static AGpsCallSettingDescriptor Instance
    {
      get
      {
        return OneAndOnlyInstance;
      }
    }

    /// <summary>
    /// Instance always returns this one object, built before the type is first used.
    /// </summary>
    static AGpsCallSettingDescriptor()
    {
      OneAndOnlyInstance = new AGpsCallSettingDescriptor();
    }
    private static readonly AGpsCallSettingDescriptor OneAndOnlyInstance;
  }

  public class AGpsCallSettingValue :
    ICloneable<AGpsCallSettingValue>
  {
    /// <summary>
    /// Setters are private and nothing else assigns them, so a value never changes after this
    /// constructor; Clone therefore only has to copy the five flags.
    /// </summary>
    public AGpsCallSettingValue(
      bool msAssistedEotd,
      bool msBasedEotd,
      bool msAssistedGps,
      bool msBasedGps,
      bool conventionalGps)
    {
      MsAssistedEotd   = msAssistedEotd;
      MsBasedEotd      = msBasedEotd;
      MsAssistedGps    = msAssistedGps;
      MsBasedGps       = msBasedGps;
      ConventionalGps  = conventionalGps;
    }

    public bool MsAssistedEotd
    {
      get
      {
        return m_MsAssistedEotd;
      }
      private set
      {
        m_MsAssistedEotd = value;
      }
    }

    public bool MsBasedEotd
    {
      get
      {
        return m_MsBasedEotd;
      }
      private set
      {
        m_MsBasedEotd = value;
      }
    }

    public bool MsAssistedGps
    {
      get
      {
        return m_MsAssistedGps;
      }
      private set
      {
        m_MsAssistedGps = value;
      }
    }

    public bool MsBasedGps
    {
      get
      {
        return m_MsBasedGps;
      }
      private set
      {
        m_MsBasedGps = value;
      }
    }

    public bool ConventionalGps
    {
      get
      {
        return m_ConventionalGps;
      }
      private set
      {
        m_ConventionalGps = value;
      }
    }

    public AGpsCallSettingValue Clone()
    {
      return new AGpsCallSettingValue(
        this.MsAssistedEotd,
        this.MsBasedEotd,
        this.MsAssistedGps,
        this.MsBasedGps,
        this.ConventionalGps);
    }

    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();

      // Flags are listed in this fixed order; with MsBasedGps and ConventionalGps set the result
      // is "MS Based GPS - Conventional GPS", and with none set it is empty.
      AddParameter(sb, MsAssistedEotd,  "MS Assisted EOTD");
      AddParameter(sb, MsBasedEotd, "MS Based EOTD");
      AddParameter(sb, MsAssistedGps, "MS Assisted GPS");
      AddParameter(sb, MsBasedGps, "MS Based GPS");
      AddParameter(sb, ConventionalGps, "Conventional GPS");

      return sb.ToString();
    }

    private static void AddParameter(StringBuilder sb, bool flag, string parameterName)
    {
      if (flag)
      {
        // The separator goes in only once something has been written, so the text never starts
        // with " - " whichever flag is the first set.
        if (sb.Length > 0)
        {
          sb.Append(" - ");
        }

        sb.Append(parameterName);
      }
    }

    private bool m_MsAssistedEotd;
    private bool m_MsBasedEotd;
    private bool m_MsAssistedGps;
    private bool m_MsBasedGps;
    private bool m_ConventionalGps;
  }
}

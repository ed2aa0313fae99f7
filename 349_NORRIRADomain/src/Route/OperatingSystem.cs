/*
 * Describes the operating system of the machine running the code, as caption, version, build
 * number, architecture, service pack version and language, read from the WMI class
 * Win32_OperatingSystem. The static Current property queries WMI and hands each returned instance
 * to the protected constructor, which parses the raw property values. If WMI raises a
 * COMException, Current falls back to a default instance with empty strings and zero versions.
 * Equals and GetHashCode use the same six values, and serialization goes through the declared
 * surrogate type.
 */
using System;
using System.Management;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Serialization;
using Microsoft.Win32;

namespace NORRIRA.Domain.Route
{
   /// <summary>
   /// Represents an operating system on a vehicle PC, which is used to run the
   /// data collection.
   /// </summary>
   [Serializable]
   [TypeConverter( typeof( ExpandableObjectConverter ) )]
   [Surrogate( typeof( OperatingSystemSurrogate ) )]
   public class OperatingSystem
   {
      // =========================================================================
      // properties
      // =========================================================================

      private String caption;

      /// <summary>
      /// Gets the caption of the OS (name).
      /// </summary>
      /// <value>The caption of the OS (name).</value>
      public String Caption
      {
         get { return caption; }
         // Setters are internal so that code in this assembly, such as the surrogate, can rebuild
         // an instance while outside callers only read it.
         internal set { caption = value; }
      }

      private Version version;
      /// <summary>
      /// Gets the version of the OS.
      /// </summary>
      /// <value>The version.</value>
      public Version Version
      {
         get { return version; }
         internal set { version = value; }
      }

      private int buildNumber;
      public int BuildNumber
      {
         get { return buildNumber; }
         internal set { buildNumber = value; }
      }

      private String architecture;
      public String Architecture
      {
         get { return architecture; }
         internal set { architecture = value; }
      }

      private Version servicePackVersion;
      public Version ServicePackVersion
      {
         get { return servicePackVersion; }
         internal set { servicePackVersion = value; }
      }

      private int language;
      public int Language
      {
         get { return language; }
         internal set { language = value; }
      }

       #region OS version
       /// <summary>
       /// Gets the current OS version.
       /// </summary>
       /// <value>The current OS version.</value>
       public static OperatingSystem Current
       {
           get
           {
               // Stays null if WMI returns no instances, so callers of Current can receive null.
               OperatingSystem result = null;
               try
               {
                   using (var mc = new ManagementClass(new ManagementPath("Win32_OperatingSystem")))
                   {

                       ManagementObjectCollection moCollection = mc.GetInstances();
                       // If several instances come back, each overwrites result and the last one
                       // is returned.
                       foreach (ManagementObject mo in moCollection)
                       {
                           result = new OperatingSystem(mo);
                       }
                   }
               }
               catch (COMException)
               {
                   // Unable to read from ManagementObject.
                   Tracer.Write(TraceCategory.DataCollection, TraceEventType.Error, "Unable to read OS from ManagementObject.");
                   // Only COMException is caught here; exceptions thrown while parsing inside the
                   // constructor reach the caller.
                   result = new OperatingSystem();
               }
               return result;
           }
       }
       #endregion

       #region Construction
       /// <summary>
       /// Initializes a new instance of the <see cref="OperatingSystem"/> class.
       /// </summary>
       internal OperatingSystem() : this(-1, -1)
       {
       }

       /// <summary>
       /// Initializes a new instance of the <see cref="OperatingSystem"/> class.
       /// </summary>
       protected OperatingSystem(System.Management.ManagementObject wmiObject)
       {
           Caption = (String)wmiObject.GetPropertyValue("Caption");
           // WMI gives the version as a dotted string, so "10.0.19045" becomes Major 10, Minor 0,
           // Build 19045; a null or malformed string makes the Version constructor throw.
           Version = new Version((String)wmiObject.GetPropertyValue("Version"));
           // Parsed with the invariant culture so the result does not depend on the machine's
           // regional settings, e.g. "19045" gives 19045.
           BuildNumber = Convert.ToInt32(wmiObject.GetPropertyValue("BuildNumber"), CultureInfo.InvariantCulture);
           try
           {
               Architecture = (String)wmiObject.GetPropertyValue("OSArchitecture");
           }
           catch (ManagementException)
           {
               // Used when the WMI class on this system has no OSArchitecture property.
               Architecture = "unknown";
           }
           // The two service pack numbers are combined into one Version, e.g. major 1 and minor 0
           // give 1.0.
           ServicePackVersion = new Version(Convert.ToInt32(wmiObject.GetPropertyValue("ServicePackMajorVersion"), CultureInfo.InvariantCulture)
                                           , Convert.ToInt32(wmiObject.GetPropertyValue("ServicePackMinorVersion"), CultureInfo.InvariantCulture));
           // Stored as the raw numeric language code reported by WMI.
           Language = Convert.ToInt32(wmiObject.GetPropertyValue("OSLanguage"), CultureInfo.InvariantCulture);
       }
       #endregion

       // --------------------------------------------------------------
       // Comparison
       // --------------------------------------------------------------

       public Boolean Equals( OperatingSystem operatingSystem )
       {
           // The cast to object forces a plain reference check against null; a null argument is
           // never equal.
           if ( (object)operatingSystem == null )
           {
               return false;
           }
           return this.Architecture.Equals(operatingSystem.Architecture) && this.BuildNumber.Equals(operatingSystem.BuildNumber)
                   && this.Caption.Equals(operatingSystem.Caption) && this.Language.Equals(operatingSystem.Language) && this.ServicePackVersion.Equals( operatingSystem.ServicePackVersion ) && this.Version.Equals(operatingSystem.Version);
       }

       public override Boolean Equals( object obj )
       {
           // A non-OperatingSystem argument turns into null through "as" and so compares as
           // unequal.
           return this.Equals( obj as OperatingSystem );
       }

       public override int GetHashCode()
       {
           // XOR of the hash codes of the same six values that Equals compares, so equal instances
           // give equal hashes.
           return Architecture.GetHashCode() ^ BuildNumber.GetHashCode() ^ Caption.GetHashCode() ^ Language.GetHashCode() ^ ServicePackVersion.GetHashCode() ^ Version.GetHashCode();
       }

       public virtual int GetHashCode( int i )
       {
           // Starts from the Architecture hash, ANDs in the Caption hash, then ORs in the build
           // number, service pack and version hashes.
           int result = Architecture.GetHashCode();
           result &= Caption.GetHashCode();
           result |= BuildNumber.GetHashCode();
           result |= ServicePackVersion.GetHashCode();
           result |= Version.GetHashCode();
           return result;
       }

       #region Internal methods

       /// <summary>
       /// Initializes a new instance of the <see cref="OperatingSystem"/> class.
       /// </summary>
       internal OperatingSystem(Int32 boolVal1, Int32 boolVal2)
       {
           // Empty strings and zero versions let Equals and GetHashCode, which call methods on
           // these members, run on a default instance; BuildNumber and Language stay 0.
           Architecture = string.Empty;
           Caption = string.Empty;
           ServicePackVersion = new Version();
           Version = new Version();
       }

      #endregion
   }
}

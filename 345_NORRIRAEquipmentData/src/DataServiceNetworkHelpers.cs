using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Xml.Serialization;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Data
{
  /// <summary>
  /// Represents a list of IP addresses.
  /// </summary>
  [Serializable]
  public abstract class IPAddresses
  {
    /// <summary>
    /// Returns a string that represents the current list of IP addresses.
    /// </summary>
    /// <returns>
    /// A string that represents the current IP addresses.
    /// </returns>
    public override string ToString()
    {
      return (string.Join(", ", Addresses.Select(address => address.ToString())));
    }

    /// <summary>
    /// Gets or sets the addresses.
    /// </summary>
    /// <value>
    /// The addresses.
    /// </value>
    public IList<IPAddress> Addresses { get; private set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="IPAddresses"/> class.
    /// </summary>
    /// <param name="addresses">The addresses.</param>
    /// <exception cref="System.ArgumentNullException"><paramref name="addresses"/> is <see langword="null"/>.</exception>
    protected IPAddresses(IList<IPAddress> addresses)
    {
      if (addresses == null)
        throw new ArgumentNullException("addresses");

      Addresses = DataServicesConfiguration.SupportsIPv6
                    ? addresses
                    : addresses.Where(a => a != null && a.AddressFamily != AddressFamily.InterNetworkV6).ToList();
    }

    /// <summary>
    /// Determines whether the specified address is matching with the second one.
    /// </summary>
    /// <param name="first">The first address.</param>
    /// <param name="second">The second address.</param>
    /// <returns>The result of the check.</returns>
    protected static bool IsMatchingAddresses(IPAddress first, IPAddress second)
    {
      if (first == null || second == null)
        return false;

      bool result = false;
      if (first.AddressFamily == second.AddressFamily)
      {
        if (second.AddressFamily == AddressFamily.InterNetworkV6)
        {
          if (second.IsIPv6LinkLocal)
          {
            if (first.IsIPv6LinkLocal)
              result = true;
          }
          else if (second.IsIPv6SiteLocal)
          {
            if (first.IsIPv6SiteLocal)
              result = true;
          }
          else
          {
            if (!first.IsIPv6LinkLocal && !first.IsIPv6SiteLocal)
              result = true;
          }
        }
        else
          result = true;
      }

      return result;
    }
  }

  /// <summary>
  /// Represents a list of resolved IP addresses.
  /// </summary>
  /// <seealso cref="IPAddresses" />
  [Serializable]
  public class ResolvedIPAddresses : IPAddresses
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ResolvedIPAddresses"/> class.
    /// </summary>
    /// <param name="addresses">The addresses.</param>
    /// <exception cref="System.ArgumentNullException"><paramref name="addresses"/> is <see langword="null"/>.</exception>
    // This overload stood nowhere; written from NetworkConnectExecuterBase, which resolves an address to itself.
    public ResolvedIPAddresses(IPAddress address)
      : this(new List<IPAddress> { address })
    {
    }

    public ResolvedIPAddresses(IList<IPAddress> addresses)
      : base(addresses)
    {
      Tracer.Write(TraceCategory.Scope, TraceEventType.Debug, "New instance of ResolvedIPAddresses class has been created with IP addresses: {0}",
                   string.Join(", ", Addresses.Select(address => address.SafeToString())));
    }

    /// <summary>
    /// Gets the preferred address by given local address.
    /// </summary>
    /// <param name="localAddress">The local address.</param>
    /// <returns>
    /// Preferred address.
    /// </returns>
    public IPAddress GetPreferredAddress(IPAddress localAddress)
    {
      if (localAddress == null)
        throw new ArgumentNullException("localAddress");

      return GetPreferredAddress(address => IsMatchingAddresses(localAddress, address));
    }

    /// <summary>
    /// Gets the preferred address by the specified predicate.
    /// </summary>
    /// <param name="predicate">The predicate.</param>
    /// <returns>Preferred IP address.</returns>
    /// <exception cref="ArgumentNullException">predicate</exception>
    public IPAddress GetPreferredAddress(Func<IPAddress, bool> predicate)
    {
      if (predicate == null)
        throw new ArgumentNullException("predicate");

      IPAddress preferredAddress;
      if (!DataServicesConfiguration.PreferIPv6)
      {
        if (TryGetPreferredIPv4Address(predicate, out preferredAddress))
          return preferredAddress;
      }

      if (TryGetPreferredIPv6Address(predicate, out preferredAddress))
        return preferredAddress;

      if (TryGetPreferredLinkLocalAddress(predicate, out preferredAddress))
        return preferredAddress;

      if (TryGetPreferredSiteLocalAddress(predicate, out preferredAddress))
        return preferredAddress;

      if (DataServicesConfiguration.PreferIPv6)
      {
        if (TryGetPreferredIPv4Address(predicate, out preferredAddress))
          return preferredAddress;
      }

      return null;
    }

    private bool TryGetPreferredIPv4Address(Func<IPAddress, bool> predicate, out IPAddress preferredAddress)
    {
      Func<IPAddress, bool> filter = a => a.AddressFamily == AddressFamily.InterNetwork;

      return TryGetPreferredAddress(predicate, filter, "IPv4", out preferredAddress);
    }

    private bool TryGetPreferredIPv6Address(Func<IPAddress, bool> predicate, out IPAddress preferredAddress)
    {
      return TryGetPreferredAddress(predicate, a => a.AddressFamily == AddressFamily.InterNetworkV6 && a.IsIPv6SiteLocal == false && a.IsIPv6LinkLocal == false, "IPv6", out preferredAddress);
    }

    private bool TryGetPreferredLinkLocalAddress(Func<IPAddress, bool> predicate, out IPAddress preferredAddress)
    {
      Func<IPAddress, bool> filter = a => a.AddressFamily == AddressFamily.InterNetworkV6 && a.IsIPv6LinkLocal;

      return TryGetPreferredAddress(predicate, filter, "IPv6 Link Local", out preferredAddress);
    }

    private bool TryGetPreferredSiteLocalAddress(Func<IPAddress, bool> predicate, out IPAddress preferredAddress)
    {
      return TryGetPreferredAddress(predicate, a => a.AddressFamily == AddressFamily.InterNetworkV6 && a.IsIPv6SiteLocal, "IPv6 Site Local", out preferredAddress);
    }

    private bool TryGetPreferredAddress(Func<IPAddress, bool> predicate, Func<IPAddress, bool> filter, string tag, out IPAddress preferred)
    {
      var result = false;
      var address = Addresses.FirstOrDefault(filter);
      if (address != null)
      {
        if (predicate(address))
        {
          Tracer.Write(TraceCategory.Scope, TraceEventType.Debug, "Found matching preferred address for {0}: {1}.", tag, address.ToString());

          result = true;
        }
        else
          Tracer.Write(TraceCategory.Scope, TraceEventType.Debug, "No matching preferred address for {0}.", tag);
      }
      else
        Tracer.Write(TraceCategory.Scope, TraceEventType.Debug, "No {0} address available.", tag);

      preferred = result ? address : null;

      return result;
    }
  }
}

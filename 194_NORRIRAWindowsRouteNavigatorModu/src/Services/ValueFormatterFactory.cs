/*
 * Registers named IValueFormatter instances on a Unity container, each keyed by a property name
 * from the module resources, so a consumer can resolve the formatter for a property by that name.
 * Each formatter wraps a lambda that takes the value and a format provider. Collection-valued
 * properties get an EnumerableValueFormatter built around a per-item formatter.
 */
using System;
using System.Globalization;
using System.Resources;
using Microsoft.Practices.Unity;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Services;
using NORRIRA.Windows.RouteNavigatorModule.Properties;

namespace NORRIRA.Windows.RouteNavigatorModule.Services
{
	/// <summary>
	/// 	Provides factory methods for creating <see cref="IValueFormatter" />s that are valid for this module.
	/// </summary>
	internal static class ValueFormatterFactory
	{
		/// <summary>
		/// 	Registers several hardcoded <see cref="IValueFormatter" />s on a <see cref="UnityContainer" /> object, with certain
		/// 	hardcoded property names to which they apply.
		/// </summary>
		/// <param name="container">
		/// 	This module's container to register the
		/// 	<see cref="IValueFormatter" />s on.
		/// </param>
		public static void RegisterFormatters( IUnityContainer container )
		{
			// File sizes are expressed in kilobytes with the unit name appended, and the outer
			// format uses the invariant culture instead of the supplied provider.
			container.RegisterInstance< IValueFormatter >( Resources.FileSizePropertyName, new SimpleValueFormatter< FileSize >( ( arg, provider ) => string.Format( CultureInfo.InvariantCulture, Resources.FileSizeLiteralFormat, arg.ToString( Unit.Kilobyte ), Unit.Kilobyte.Name() ) ) );

			// The hh specifier prints only the hours component, so a span of 1 day 2 h 5 min 3 s
			// renders as 02:05:03 and the day is dropped.
			container.RegisterInstance< IValueFormatter >( Resources.TimeSpanPropertyName, new SimpleValueFormatter< TimeSpan >( ( arg, provider ) => arg.ToString( @"hh\:mm\:ss", provider ) ) );

			// G gives the short date plus long time pattern of the provider's culture.
			container.RegisterInstance< IValueFormatter >( Resources.DateTimePropertyName, new SimpleValueFormatter< DateTime >( ( arg, provider ) => arg.ToString( "G", provider ) ) );

			// Throughput reuses the file-size literal format but is expressed in kilobits.
			container.RegisterInstance< IValueFormatter >( Resources.TransmittedPropertyName, new SimpleValueFormatter< Throughput >( ( arg, provider ) => string.Format( CultureInfo.InvariantCulture, Resources.FileSizeLiteralFormat, arg.ToString( Unit.Kilobit ), Unit.Kilobit.Name() ) ) );

			// Unselected items still pass through FormatSelectableString, with an empty string in
			// place of their text.
			container.RegisterInstance< IValueFormatter >( Resources.TechnologyDescriptorPropertyName, new EnumerableValueFormatter< TechnologyDescriptorCollection, SelectableItem< TechnologyDescriptor > >( new SimpleValueFormatter< SelectableItem< TechnologyDescriptor > >( ( value, provider ) => string.Format( provider, Resources.FormatSelectableString, value.Selected ? value.ToString() : string.Empty ) ) ) );

			container.RegisterInstance< IValueFormatter >( Resources.BandDescriptorPropertyName, new EnumerableValueFormatter< BandDescriptorCollection, SelectableItem< BandDescriptor > >( new SimpleValueFormatter< SelectableItem< BandDescriptor > >( ( value, provider ) => string.Format( provider, Resources.FormatSelectableString, value.Selected ? value.ToString() : string.Empty ) ) ) );

			// The whole channel collection is formatted at once through its grouped string, not
			// item by item.
			container.RegisterInstance< IValueFormatter >( Resources.BandChannelDescriptorPropertyName, new SimpleValueFormatter< BandChannelDescriptorCollection >( ( value, provider ) => string.Format( provider, Resources.FormatSelectableString, value.ToStringGrouped() ) ) );

			// Enum items show their Name when selected and an empty string otherwise.
			container.RegisterInstance< IValueFormatter >( Resources.HandoverDescriptorPropertyName, new EnumerableValueFormatter< EnumItemCollection, EnumItem >( new SimpleValueFormatter< EnumItem >( ( value, provider ) => string.Format( provider, Resources.FormatSelectableString, value.Selected ? value.Name : string.Empty ) ) ) );

			// Only the connection mode and the UMTS APN appear in the output.
			container.RegisterInstance< IValueFormatter >( Resources.NetworkConnectParametersPropertyName, new SimpleValueFormatter< NetworkConnectParameters >( ( value, provider ) => string.Format( provider, Resources.NetworkConnectParametersFormat, value.Mode, value.UmtsApn ) ) );
		}
	}
}

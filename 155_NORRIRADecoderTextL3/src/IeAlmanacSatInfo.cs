/*
 * Writes an almanac satellite-info IE into the FormatData output tree. The output follows the
 * order of the calls. First comes dataID as a plain field. Next comes satID, nested through
 * IeSatID's value text and formatter. Last come eleven bit-string arrays in a fixed order: e,
 * t-oa, deltaI, omegaDot, satHealth, a-Sqrt, omega0, m0, omega, af0 and af1. Every array gets the
 * same treatment: its elements are joined into one summary string that becomes the array's value
 * text, and then one item is emitted per element. GetValueText and GetName return constant text,
 * so this IE carries its content only through FormatIE's children.
 */
using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// Formats the almanac sat info.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAlmanacSatInfo // Class corresponds to a Decoder.Protocol.IE and implements text decoder capabilities
	{
		/// <summary>
		/// Formats the given ieAlmanacSatInfo.
		/// </summary>
		/// <param name="ie">The ie.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAlmanacSatInfo ie, FormatData formatData, TextDecoderContext context) // Formats IE for text decoding
		{
			// ie is dereferenced straight away, so the caller must pass a non-null IE; formatData
			// receives dataID before anything else, which fixes it as the first child in the
			// output.
			formatData.AddField( "dataID", ie.dataID );
			// The satID value text is computed before the node opens, and IeSatID.FormatIE writes
			// its children between BeginIE and EndIE so they land under satID; dropping EndIE
			// would leave later fields nested inside satID.
			formatData.BeginIE( "satID", IeSatID.GetValueText( ie.satID ) );
IeSatID.FormatIE( ie.satID, formatData, context );
			formatData.EndIE();
			// One string is shared by all eleven arrays; each block overwrites it before use, so
			// no array's summary leaks into the next.
			string fm__value;
			StringBuilder fm__builder_e = new StringBuilder();
			// Elements are appended with no separator, so an array holding 1, 0, 1 yields the
			// summary "101"; a null array leaves the summary empty.
			if( ie._BitStringArray_e != null ) foreach( var b in ie._BitStringArray_e ) fm__builder_e.Append( string.Format( "{0}", b ) );
			fm__value = fm__builder_e.ToString();

			{
				string innerValueText = string.Empty;
				// A null array produces no node at all, while an empty non-null array still emits
				// BeginArray with an empty summary and no items, followed by EndArray.
				if( ie._BitStringArray_e != null )
				{
					// The array node's value text is the joined summary built above, so a reader
					// sees the whole bit string on the header line.
					formatData.BeginArray( "e", fm__value );
					foreach( var b in ie._BitStringArray_e )
					{
						// Each item's text is the single element formatted with "{0}", matching
						// the piece it contributed to the summary.
						innerValueText = string.Format( "{0}", b );
						// Items have no children, so BeginArrayItem is closed immediately; each
						// Begin must be matched by its End to keep the tree balanced.
						formatData.BeginArrayItem( innerValueText );
						formatData.EndArrayItem();
					}
					// Closes the array so that the next array becomes a sibling rather than a
					// child of this one.
					formatData.EndArray();
				}
			}

			StringBuilder fm__builder_t_oa = new StringBuilder();
			if( ie._BitStringArray_t_oa != null ) foreach( var b in ie._BitStringArray_t_oa ) fm__builder_t_oa.Append( string.Format( "{0}", b ) );
			fm__value = fm__builder_t_oa.ToString();

			{
				string innerValueText = string.Empty;
				if( ie._BitStringArray_t_oa != null )
				{
					// The output label uses a hyphen ("t-oa") where the field name uses an
					// underscore; labels come from the literal string, not from the field.
					formatData.BeginArray( "t-oa", fm__value );
					foreach( var b in ie._BitStringArray_t_oa )
					{
						innerValueText = string.Format( "{0}", b );
						formatData.BeginArrayItem( innerValueText );
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}

			StringBuilder fm__builder_deltaI = new StringBuilder();
			if( ie._BitStringArray_deltaI != null ) foreach( var b in ie._BitStringArray_deltaI ) fm__builder_deltaI.Append( string.Format( "{0}", b ) );
			fm__value = fm__builder_deltaI.ToString();

			{
				string innerValueText = string.Empty;
				if( ie._BitStringArray_deltaI != null )
				{
					formatData.BeginArray( "deltaI", fm__value );
					foreach( var b in ie._BitStringArray_deltaI )
					{
						innerValueText = string.Format( "{0}", b );
						formatData.BeginArrayItem( innerValueText );
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}

			StringBuilder fm__builder_omegaDot = new StringBuilder();
			if( ie._BitStringArray_omegaDot != null ) foreach( var b in ie._BitStringArray_omegaDot ) fm__builder_omegaDot.Append( string.Format( "{0}", b ) );
			fm__value = fm__builder_omegaDot.ToString();

			{
				string innerValueText = string.Empty;
				if( ie._BitStringArray_omegaDot != null )
				{
					formatData.BeginArray( "omegaDot", fm__value );
					foreach( var b in ie._BitStringArray_omegaDot )
					{
						innerValueText = string.Format( "{0}", b );
						formatData.BeginArrayItem( innerValueText );
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}

			StringBuilder fm__builder_satHealth = new StringBuilder();
			if( ie._BitStringArray_satHealth != null ) foreach( var b in ie._BitStringArray_satHealth ) fm__builder_satHealth.Append( string.Format( "{0}", b ) );
			fm__value = fm__builder_satHealth.ToString();

			{
				string innerValueText = string.Empty;
				if( ie._BitStringArray_satHealth != null )
				{
					// satHealth is emitted exactly like the numeric-looking fields, element by
					// element, with no table lookup applied to its bits.
					formatData.BeginArray( "satHealth", fm__value );
					foreach( var b in ie._BitStringArray_satHealth )
					{
						innerValueText = string.Format( "{0}", b );
						formatData.BeginArrayItem( innerValueText );
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}

			StringBuilder fm__builder_a_Sqrt = new StringBuilder();
			if( ie._BitStringArray_a_Sqrt != null ) foreach( var b in ie._BitStringArray_a_Sqrt ) fm__builder_a_Sqrt.Append( string.Format( "{0}", b ) );
			fm__value = fm__builder_a_Sqrt.ToString();

			{
				string innerValueText = string.Empty;
				if( ie._BitStringArray_a_Sqrt != null )
				{
					// The label "a-Sqrt" is again a hand-written literal, so renaming the field
					// does not change the output text.
					formatData.BeginArray( "a-Sqrt", fm__value );
					foreach( var b in ie._BitStringArray_a_Sqrt )
					{
						innerValueText = string.Format( "{0}", b );
						formatData.BeginArrayItem( innerValueText );
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}

			StringBuilder fm__builder_omega0 = new StringBuilder();
			if( ie._BitStringArray_omega0 != null ) foreach( var b in ie._BitStringArray_omega0 ) fm__builder_omega0.Append( string.Format( "{0}", b ) );
			fm__value = fm__builder_omega0.ToString();

			{
				string innerValueText = string.Empty;
				if( ie._BitStringArray_omega0 != null )
				{
					formatData.BeginArray( "omega0", fm__value );
					foreach( var b in ie._BitStringArray_omega0 )
					{
						innerValueText = string.Format( "{0}", b );
						formatData.BeginArrayItem( innerValueText );
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}

			StringBuilder fm__builder_m0 = new StringBuilder();
			if( ie._BitStringArray_m0 != null ) foreach( var b in ie._BitStringArray_m0 ) fm__builder_m0.Append( string.Format( "{0}", b ) );
			fm__value = fm__builder_m0.ToString();

			{
				string innerValueText = string.Empty;
				if( ie._BitStringArray_m0 != null )
				{
					formatData.BeginArray( "m0", fm__value );
					foreach( var b in ie._BitStringArray_m0 )
					{
						innerValueText = string.Format( "{0}", b );
						formatData.BeginArrayItem( innerValueText );
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}

			StringBuilder fm__builder_omega = new StringBuilder();
			if( ie._BitStringArray_omega != null ) foreach( var b in ie._BitStringArray_omega ) fm__builder_omega.Append( string.Format( "{0}", b ) );
			fm__value = fm__builder_omega.ToString();

			{
				string innerValueText = string.Empty;
				if( ie._BitStringArray_omega != null )
				{
					formatData.BeginArray( "omega", fm__value );
					foreach( var b in ie._BitStringArray_omega )
					{
						innerValueText = string.Format( "{0}", b );
						formatData.BeginArrayItem( innerValueText );
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}

			StringBuilder fm__builder_af0 = new StringBuilder();
			if( ie._BitStringArray_af0 != null ) foreach( var b in ie._BitStringArray_af0 ) fm__builder_af0.Append( string.Format( "{0}", b ) );
			fm__value = fm__builder_af0.ToString();

			{
				string innerValueText = string.Empty;
				if( ie._BitStringArray_af0 != null )
				{
					formatData.BeginArray( "af0", fm__value );
					foreach( var b in ie._BitStringArray_af0 )
					{
						innerValueText = string.Format( "{0}", b );
						formatData.BeginArrayItem( innerValueText );
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}

			// af1 is the last array; after its block the method returns with the tree at the same
			// nesting depth it had on entry, because every Begin above has its End.
			StringBuilder fm__builder_af1 = new StringBuilder();
			if( ie._BitStringArray_af1 != null ) foreach( var b in ie._BitStringArray_af1 ) fm__builder_af1.Append( string.Format( "{0}", b ) );
			fm__value = fm__builder_af1.ToString();

			{
				string innerValueText = string.Empty;
				if( ie._BitStringArray_af1 != null )
				{
					formatData.BeginArray( "af1", fm__value );
					foreach( var b in ie._BitStringArray_af1 )
					{
						innerValueText = string.Format( "{0}", b );
						formatData.BeginArrayItem( innerValueText );
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		} // method

		/// <summary>
		/// Value text of this IE.
		/// </summary>
		/// <param name="ie">The Ie.</param>
		/// <returns>A string representing the decoded value.</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeAlmanacSatInfo ie ) // Returns the value text of a message
		{
		    // This always returns an empty string whatever ie holds, so a parent that calls
		    // BeginIE with it shows no value text for this IE.
		    String valueText = String.Empty;
			return valueText;
		}

		/// <summary>
		/// Returns the name of this IE.
		/// </summary>
		/// <param name="ie">The Ie.</param>
		/// <returns>The name of this IE.</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeAlmanacSatInfo ie ) // Returns the IE name as seen in spec
		{
			// The name is a constant and ie is never read, so a call through the static class with
			// a null argument still returns it.
			return "AlmanacSatInfo";
		}
	}
}

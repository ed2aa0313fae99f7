/*
 * Turns a decoded RadioBearerRelease L3 message into rows on a FormatData instance. The public
 * FormatMessage accepts a general DataModel message, casts it, and passes the typed message to the
 * private overload, which does all the writing. That overload first decodes the message and runs
 * the WcdmaRrcDcchDownlinkMessage formatter, which it finds by reflection in the same assembly. It
 * then walks the nested choice and extension objects, writing a field for each choice and a
 * BeginIE/FormatIE/EndIE group for each element that is present. The order of the checks fixes the
 * order of the rows, and each group is closed with EndIE before the next one opens.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using System.CodeDom.Compiler;
using System.Reflection;

using NORRIRA.Decoder.Framework;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// RadioBearerRelease
	/// </summary>
	[NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.RadioBearerRelease)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	[global::System.Reflection.ObfuscationAttribute(Feature = "renaming", Exclude = true)]
	[global::System.ComponentModel.DisplayName("Radio Bearer Release (DL-DCCH)")]
	public static class RadioBearerRelease    
    {
	
		/// <summary>
		/// Format
		/// </summary>
		/// <param name="message">message</param>
		/// <param name="formatData">format data</param>
		/// <param name="context">context</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.RadioBearerRelease message, FormatData formatData, TextDecoderContext context)
		{
			// Nothing is written unless decoding succeeds. When TryDecodeMessage returns false the
			// whole body is skipped and no rows reach formatData, yet the public overload still
			// returns true, because it checks only the message type. Every property read below
			// happens only after a successful decode.
			if (message.TryDecodeMessage())
			{
				// The shared downlink formatter is found by its full type name, searched only in
				// the assembly that holds this class. The name string is the only link between the
				// two formatters, so renaming that type or moving it to another assembly makes the
				// lookup miss.
				MethodInfo formatWcdmaRrcMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", Assembly.GetExecutingAssembly());
				// A null result means no matching method was found. The shared rows are then left
				// out with no error row, and formatting carries on with the RadioBearerRelease
				// rows below.
				if (formatWcdmaRrcMethod != null)
				{
					// Invoked as a static method (null target) with the typed message, formatData
					// and context in that order. If the target's parameter count or types do not
					// match these three arguments, MethodInfo.Invoke throws instead of skipping.
					// Exceptions raised inside the target reach the caller wrapped in
					// TargetInvocationException. These rows are written before any row of this
					// message, so they appear first in the output.
					formatWcdmaRrcMethod.Invoke(null, new object[] { message, formatData, context});
				}

// Turns the top-level choice into a label. The string starts empty, but every branch of the
// if/else below assigns it, so the field is never written with an empty value.
String radioBearerRelease_choice = string.Empty;
// _choice_2 holds the chosen alternative as an int and is compared with each enum member cast to
// int. The labels use hyphens, so later_than_r3 is shown as later-than-r3.
if (message._choice_2 == (int)NORRIRA.Decoder.Messages.L3.RadioBearerRelease.RadioBearerRelease_choice.r3)
{
	// Matching value: the label r3 is written whether or not Optionalr3 turns out to hold data.
	radioBearerRelease_choice = "r3";
}
else if (message._choice_2 == (int)NORRIRA.Decoder.Messages.L3.RadioBearerRelease.RadioBearerRelease_choice.later_than_r3)
{
	// Second known alternative. A value matching neither member falls through to the else and is
	// shown as ERROR Unknown choice, so formatting does not stop.
	radioBearerRelease_choice = "later-than-r3";
}
else { radioBearerRelease_choice = "ERROR Unknown choice"; }
// The choice row is titled RadioBearerRelease and gets an empty argument array. Example: a message
// whose _choice_2 equals (int)RadioBearerRelease_choice.r3 produces the row RadioBearerRelease =
// r3, followed by the radioBearerRelease-r3 group.
formatData.AddField("RadioBearerRelease", radioBearerRelease_choice, new object[]{});
		// The r3 branch is entered when Optionalr3 is non-null, not by testing _choice_2. The
		// later_than_r3 block further down is tested on its own, so each branch prints whenever
		// its object exists, whatever label was written above.
		if (message.Optionalr3 != null)
		{
			// Every element uses the same three calls. BeginIE opens a group titled with the
			// element name and the text from the same Ie class's GetValueText, FormatIE writes the
			// element's contents inside that group, and EndIE closes it. The calls must stay
			// paired and in this order, or later rows end up inside the wrong group.
			formatData.BeginIE("radioBearerRelease-r3", IeRadioBearerRelease_r3_IEs.GetValueText(message.Optionalr3.radioBearerRelease_r3));
			IeRadioBearerRelease_r3_IEs.FormatIE(message.Optionalr3.radioBearerRelease_r3, formatData, context);
			formatData.EndIE();
			// Extensions are read only after the r3 group is closed. So v3a0 and everything after
			// it appear as siblings of radioBearerRelease-r3 in the output, even though in the
			// message object they hang beneath Optionalr3.
			if (message.Optionalr3.Optionalv3a0NonCriticalExtensions != null)
		{
			// The v3a0 element is printed before its own optional members are examined, so its row
			// always precedes the add-ext and v4b0 rows.
			formatData.BeginIE("radioBearerRelease-v3a0ext", IeRadioBearerRelease_v3a0ext.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.radioBearerRelease_v3a0ext));
			IeRadioBearerRelease_v3a0ext.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.radioBearerRelease_v3a0ext, formatData, context);
			formatData.EndIE();
			// laterNonCriticalExtensions has no element of its own to print. It only holds the two
			// members tested below, the r3 add-ext bit string and the v4b0 chain, and each is
			// tested separately so either can appear without the other.
			if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions != null)
		{
			if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalradioBearerRelease_r3_add_ext != null)
		{
			// The add-ext value goes through the generic dynamic bit string formatter, not a
			// RadioBearerRelease Ie class. The same IeAsn1PerDynamicBitString calls recur for the
			// r4 to r11 add-ext members below.
			formatData.BeginIE("radioBearerRelease-r3-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalradioBearerRelease_r3_add_ext));
			IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalradioBearerRelease_r3_add_ext, formatData, context);
			formatData.EndIE();
		}

			// Tested after the add-ext, so when both exist the bit string row comes first. From
			// here each extension is visited only if its parent extension is present: v4b0, then
			// v590, then v690, then v770.
			if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions != null)
		{
			formatData.BeginIE("radioBearerRelease-v4b0ext", IeRadioBearerRelease_v4b0ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.radioBearerRelease_v4b0ext));
			IeRadioBearerRelease_v4b0ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.radioBearerRelease_v4b0ext, formatData, context);
			formatData.EndIE();
			// v590 is reached only when v3a0, laterNonCriticalExtensions and v4b0 all exist. A
			// null link anywhere ends this chain without affecting the later_than_r3 block.
			if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions != null)
		{
			// IeRadioBearerRelease_v590ext_IEs also formats the v590 extension of the r4 branch,
			// so a change to that class alters the output of both branches.
			formatData.BeginIE("radioBearerRelease-v590ext", IeRadioBearerRelease_v590ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.radioBearerRelease_v590ext));
			IeRadioBearerRelease_v590ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.radioBearerRelease_v590ext, formatData, context);
			formatData.EndIE();
			if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions != null)
		{
			// The v690 formatter is shared with the r4 and r5 branches, and this element is given
			// the same title there.
			formatData.BeginIE("radioBearerRelease-v690ext", IeRadioBearerRelease_v690ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.radioBearerRelease_v690ext));
			IeRadioBearerRelease_v690ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.radioBearerRelease_v690ext, formatData, context);
			formatData.EndIE();
			if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions != null)
		{
			// The v770 formatter is shared by four branches: r3, r4, r5 and r6. v770 is the last
			// element the r3 chain can print.
			formatData.BeginIE("radioBearerRelease-v770ext", IeRadioBearerRelease_v770ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.radioBearerRelease_v770ext));
			IeRadioBearerRelease_v770ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.radioBearerRelease_v770ext, formatData, context);
			formatData.EndIE();
			if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.OptionalnonCriticalExtensions != null)
		{
		}

		}

		}

		}

		}

		}

		}

		}

// Every release from r4 upward is reached through this block. Each critical-extension level sits
// inside the previous level's criticalExtensions object, so reaching r11 needs later_than_r3 plus
// seven nested criticalExtensions objects (OptionalcriticalExtensions and _1 to _6) to be
// non-null.
if (message.Optionallater_than_r3 != null)
		{
			// The transaction identifier is the first element of this branch and is written before
			// the choice row. It therefore always precedes the r4/criticalExtensions label, and it
			// is passed on without a null test of its own.
			formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3.rrc_TransactionIdentifier));
			IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3.rrc_TransactionIdentifier, formatData, context);
			formatData.EndIE();
// Labelled the same way as the top-level choice, but read from _choice_4 and compared with the
// enum nested under later_than_r3.
String radioBearerRelease_choice_1 = string.Empty;
if (message.Optionallater_than_r3._choice_4 == (int)NORRIRA.Decoder.Messages.L3.RadioBearerRelease.later_than_r3.RadioBearerRelease_choice.r4)
{
	// r4 is the only release in this branch that is printed without first passing through an
	// OptionalcriticalExtensions object.
	radioBearerRelease_choice_1 = "r4";
}
else if (message.Optionallater_than_r3._choice_4 == (int)NORRIRA.Decoder.Messages.L3.RadioBearerRelease.later_than_r3.RadioBearerRelease_choice.criticalExtensions)
{
	// This value means the message carries a later release. The actual release is written by the
	// OptionalcriticalExtensions block below, not here.
	radioBearerRelease_choice_1 = "criticalExtensions";
}
else { radioBearerRelease_choice_1 = "ERROR Unknown choice"; }
// From this level on, every choice row is titled criticalExtensions. In the output these rows are
// told apart only by their position and their value (r4, r5 … r11, or criticalExtensions).
formatData.AddField("criticalExtensions", radioBearerRelease_choice_1, new object[]{});
		// As with r3, Optionalr4 is tested for null rather than by _choice_4, and the
		// OptionalcriticalExtensions block after it is tested separately.
		if (message.Optionallater_than_r3.Optionalr4 != null)
		{
			formatData.BeginIE("radioBearerRelease-r4", IeRadioBearerRelease_r4_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.radioBearerRelease_r4));
			IeRadioBearerRelease_r4_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.radioBearerRelease_r4, formatData, context);
			formatData.EndIE();
			// In the r4 branch the add-ext bit string and the v590 chain both sit under
			// v4d0NonCriticalExtensions, which prints nothing itself. Each is tested on its own,
			// add-ext first.
			if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions != null)
		{
			if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalradioBearerRelease_r4_add_ext != null)
		{
			// Same generic bit string formatter as the r3 add-ext. Only the group title differs,
			// ending in r4-add-ext.
			formatData.BeginIE("radioBearerRelease-r4-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalradioBearerRelease_r4_add_ext));
			IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalradioBearerRelease_r4_add_ext, formatData, context);
			formatData.EndIE();
		}

			// The _1 suffix only separates this member from the r3 branch's member of the same
			// name. The same v590, v690 and v770 formatters and titles are used, so these rows
			// look exactly like the r3 rows and are told apart only by the choice rows above them.
			if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1 != null)
		{
			formatData.BeginIE("radioBearerRelease-v590ext", IeRadioBearerRelease_v590ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.radioBearerRelease_v590ext));
			IeRadioBearerRelease_v590ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.radioBearerRelease_v590ext, formatData, context);
			formatData.EndIE();
			if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv690NonCriticalExtensions_1 != null)
		{
			// v690 in the r4 chain requires v4d0 and v590 to be present first.
			formatData.BeginIE("radioBearerRelease-v690ext", IeRadioBearerRelease_v690ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv690NonCriticalExtensions_1.radioBearerRelease_v690ext));
			IeRadioBearerRelease_v690ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv690NonCriticalExtensions_1.radioBearerRelease_v690ext, formatData, context);
			formatData.EndIE();
			if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1 != null)
		{
			// v770 is the deepest element the r4 chain prints, reached only when v4d0, v590 and
			// v690 are all present.
			formatData.BeginIE("radioBearerRelease-v770ext", IeRadioBearerRelease_v770ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.radioBearerRelease_v770ext));
			IeRadioBearerRelease_v770ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.radioBearerRelease_v770ext, formatData, context);
			formatData.EndIE();
			if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.OptionalnonCriticalExtensions_1 != null)
		{
		}

		}

		}

		}

		}

		}

// Holds the next release choice. Trace: if later_than_r3 has _choice_4 = criticalExtensions, and
// this object has _choice_6 = r5 with an Optionalr5 that has only v690 set, the rows are:
// RadioBearerRelease = later-than-r3, rrc-TransactionIdentifier, criticalExtensions =
// criticalExtensions, criticalExtensions = r5, radioBearerRelease-r5, radioBearerRelease-v690ext.
if (message.Optionallater_than_r3.OptionalcriticalExtensions != null)
		{
String radioBearerRelease_choice_2 = string.Empty;
// _choice_6 is compared with the OptionalcriticalExtensions_type members r5 and
// criticalExtensions. The choice row is written even if Optionalr5 turns out to be null.
if (message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == (int)NORRIRA.Decoder.Messages.L3.RadioBearerRelease.later_than_r3.OptionalcriticalExtensions_type.r5)
{
	radioBearerRelease_choice_2 = "r5";
}
else if (message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == (int)NORRIRA.Decoder.Messages.L3.RadioBearerRelease.later_than_r3.OptionalcriticalExtensions_type.criticalExtensions)
{
	// Selects the deeper level. The OptionalcriticalExtensions_1 block further down decides what,
	// if anything, follows.
	radioBearerRelease_choice_2 = "criticalExtensions";
}
else { radioBearerRelease_choice_2 = "ERROR Unknown choice"; }
formatData.AddField("criticalExtensions", radioBearerRelease_choice_2, new object[]{});
		// Unlike r3 and r4, r5 carries its add-ext and its first extension directly, with no
		// intermediate container.
		if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5 != null)
		{
			formatData.BeginIE("radioBearerRelease-r5", IeRadioBearerRelease_r5_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.radioBearerRelease_r5));
			IeRadioBearerRelease_r5_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.radioBearerRelease_r5, formatData, context);
			formatData.EndIE();
			// The r5 add-ext row is written before the v690 chain, and the two are tested
			// independently.
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalradioBearerRelease_r5_add_ext != null)
		{
			formatData.BeginIE("radioBearerRelease-r5-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalradioBearerRelease_r5_add_ext));
			IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalradioBearerRelease_r5_add_ext, formatData, context);
			formatData.EndIE();
		}

			// The r5 chain starts at v690, using the same formatter as r3 and r4, and continues
			// only to v770.
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2 != null)
		{
			formatData.BeginIE("radioBearerRelease-v690ext", IeRadioBearerRelease_v690ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.radioBearerRelease_v690ext));
			IeRadioBearerRelease_v690ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.radioBearerRelease_v690ext, formatData, context);
			formatData.EndIE();
			// v770 here needs v690 to exist. The resulting row looks the same as the v770 rows of
			// r3, r4 and r6.
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.Optionalv770NonCriticalExtensions_2 != null)
		{
			formatData.BeginIE("radioBearerRelease-v770ext", IeRadioBearerRelease_v770ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.Optionalv770NonCriticalExtensions_2.radioBearerRelease_v770ext));
			IeRadioBearerRelease_v770ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.Optionalv770NonCriticalExtensions_2.radioBearerRelease_v770ext, formatData, context);
			formatData.EndIE();
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.Optionalv770NonCriticalExtensions_2.OptionalnonCriticalExtensions_2 != null)
		{
		}

		}

		}

		}

// The r6 level is nested inside the r5 level's block. Its choice index is _choice_8, compared
// against OptionalcriticalExtensions_1_type.
if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null)
		{
String radioBearerRelease_choice_3 = string.Empty;
if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_8 == (int)NORRIRA.Decoder.Messages.L3.RadioBearerRelease.later_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1_type.r6)
{
	radioBearerRelease_choice_3 = "r6";
}
else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_8 == (int)NORRIRA.Decoder.Messages.L3.RadioBearerRelease.later_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1_type.criticalExtensions)
{
	radioBearerRelease_choice_3 = "criticalExtensions";
}
else { radioBearerRelease_choice_3 = "ERROR Unknown choice"; }
// The second criticalExtensions row, written only when the r5 level's criticalExtensions object
// exists.
formatData.AddField("criticalExtensions", radioBearerRelease_choice_3, new object[]{});
		// The r6 group is printed before its add-ext and its v6b0 chain, the same order the other
		// releases use.
		if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6 != null)
		{
			formatData.BeginIE("radioBearerRelease-r6", IeRadioBearerRelease_r6_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.radioBearerRelease_r6));
			IeRadioBearerRelease_r6_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.radioBearerRelease_r6, formatData, context);
			formatData.EndIE();
			// Add-ext for r6 sits directly on Optionalr6 and is written through the shared bit
			// string formatter.
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionalradioBearerRelease_r6_add_ext != null)
		{
			formatData.BeginIE("radioBearerRelease-r6-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionalradioBearerRelease_r6_add_ext));
			IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionalradioBearerRelease_r6_add_ext, formatData, context);
			formatData.EndIE();
		}

			// The r6 chain has two steps: v6b0, then v770. The v6b0 formatter is used only in this
			// branch.
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions != null)
		{
			formatData.BeginIE("radioBearerRelease-v6b0ext", IeRadioBearerRelease_v6b0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.radioBearerRelease_v6b0ext));
			IeRadioBearerRelease_v6b0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.radioBearerRelease_v6b0ext, formatData, context);
			formatData.EndIE();
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions_3 != null)
		{
			// The _3 suffix marks this as the r6 branch's v770 member. It is printed with the same
			// formatter and title as the other three v770 rows.
			formatData.BeginIE("radioBearerRelease-v770ext", IeRadioBearerRelease_v770ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions_3.radioBearerRelease_v770ext));
			IeRadioBearerRelease_v770ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions_3.radioBearerRelease_v770ext, formatData, context);
			formatData.EndIE();
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions_3.OptionalnonCriticalExtensions_3 != null)
		{
		}

		}

		}

		}

// The r7 level, read from _choice_10 and entered only inside the r6 level's block.
if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null)
		{
String radioBearerRelease_choice_4 = string.Empty;
if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2._choice_10 == (int)NORRIRA.Decoder.Messages.L3.RadioBearerRelease.later_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2_type.r7)
{
	radioBearerRelease_choice_4 = "r7";
}
else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2._choice_10 == (int)NORRIRA.Decoder.Messages.L3.RadioBearerRelease.later_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2_type.criticalExtensions)
{
	radioBearerRelease_choice_4 = "criticalExtensions";
}
else { radioBearerRelease_choice_4 = "ERROR Unknown choice"; }
// Third nested criticalExtensions row. Its value tells whether r7 or a still later level follows.
formatData.AddField("criticalExtensions", radioBearerRelease_choice_4, new object[]{});
		// The r7 group comes first, then the optional add-ext, then the v780 chain.
		if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7 != null)
		{
			formatData.BeginIE("radioBearerRelease-r7", IeRadioBearerRelease_r7_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.radioBearerRelease_r7));
			IeRadioBearerRelease_r7_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.radioBearerRelease_r7, formatData, context);
			formatData.EndIE();
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.OptionalradioBearerRelease_r7_add_ext != null)
		{
			formatData.BeginIE("radioBearerRelease-r7-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.OptionalradioBearerRelease_r7_add_ext));
			IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.OptionalradioBearerRelease_r7_add_ext, formatData, context);
			formatData.EndIE();
		}

			// The r7 chain is four steps deep, each nested in the last: v780, v7d0, v7f0, v7g0.
			// Any missing step hides all the steps after it.
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions != null)
		{
			formatData.BeginIE("radioBearerRelease-v780ext", IeRadioBearerRelease_v780ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.radioBearerRelease_v780ext));
			IeRadioBearerRelease_v780ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.radioBearerRelease_v780ext, formatData, context);
			formatData.EndIE();
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions != null)
		{
			// The v7d0, v7f0 and v7g0 formatters are shared with the r8 branch, so edits to them
			// change both.
			formatData.BeginIE("radioBearerRelease-v7d0ext", IeRadioBearerRelease_v7d0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.radioBearerRelease_v7d0ext));
			IeRadioBearerRelease_v7d0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.radioBearerRelease_v7d0ext, formatData, context);
			formatData.EndIE();
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions != null)
		{
			formatData.BeginIE("radioBearerRelease-v7f0ext", IeRadioBearerRelease_v7f0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.radioBearerRelease_v7f0ext));
			IeRadioBearerRelease_v7f0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.radioBearerRelease_v7f0ext, formatData, context);
			formatData.EndIE();
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions != null)
		{
			// v7g0 is the last element r7 can print and requires v780, v7d0 and v7f0 to be
			// present.
			formatData.BeginIE("radioBearerRelease-v7g0ext", IeRadioBearerRelease_v7g0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.radioBearerRelease_v7g0ext));
			IeRadioBearerRelease_v7g0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.radioBearerRelease_v7g0ext, formatData, context);
			formatData.EndIE();
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.OptionalnonCriticalExtensions_4 != null)
		{
		}

		}

		}

		}

		}

		}

// The r8 level, read from _choice_12 and entered only inside the r7 level's block.
if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null)
		{
String radioBearerRelease_choice_5 = string.Empty;
if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3._choice_12 == (int)NORRIRA.Decoder.Messages.L3.RadioBearerRelease.later_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3_type.r8)
{
	radioBearerRelease_choice_5 = "r8";
}
else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3._choice_12 == (int)NORRIRA.Decoder.Messages.L3.RadioBearerRelease.later_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3_type.criticalExtensions)
{
	radioBearerRelease_choice_5 = "criticalExtensions";
}
else { radioBearerRelease_choice_5 = "ERROR Unknown choice"; }
formatData.AddField("criticalExtensions", radioBearerRelease_choice_5, new object[]{});
		// The r8 group is printed first, then its add-ext and extension chain.
		if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8 != null)
		{
			formatData.BeginIE("radioBearerRelease-r8", IeRadioBearerRelease_r8_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.radioBearerRelease_r8));
			IeRadioBearerRelease_r8_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.radioBearerRelease_r8, formatData, context);
			formatData.EndIE();
			// Add-ext for r8, formatted like every other add-ext as a dynamic bit string.
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionalradioBearerRelease_r8_add_ext != null)
		{
			formatData.BeginIE("radioBearerRelease-r8-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionalradioBearerRelease_r8_add_ext));
			IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionalradioBearerRelease_r8_add_ext, formatData, context);
			formatData.EndIE();
		}

			// The r8 chain runs v7d0, v7f0, v890, v7g0, v8a0. Because output order follows the
			// nesting, the v890 row appears before the v7g0 row, unlike the order their names
			// might suggest.
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1 != null)
		{
			formatData.BeginIE("radioBearerRelease-v7d0ext", IeRadioBearerRelease_v7d0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.radioBearerRelease_v7d0ext));
			IeRadioBearerRelease_v7d0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.radioBearerRelease_v7d0ext, formatData, context);
			formatData.EndIE();
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1 != null)
		{
			formatData.BeginIE("radioBearerRelease-v7f0ext", IeRadioBearerRelease_v7f0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.radioBearerRelease_v7f0ext));
			IeRadioBearerRelease_v7f0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.radioBearerRelease_v7f0ext, formatData, context);
			formatData.EndIE();
			// v890 is present only in this branch and sits between v7f0 and v7g0 in the nesting.
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions != null)
		{
			formatData.BeginIE("radioBearerRelease-v890ext", IeRadioBearerRelease_v890ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.radioBearerRelease_v890ext));
			IeRadioBearerRelease_v890ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.radioBearerRelease_v890ext, formatData, context);
			formatData.EndIE();
			// The _1 suffix separates this v7g0 member from the r7 one. Both are printed by the
			// same formatter under the same title.
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1 != null)
		{
			formatData.BeginIE("radioBearerRelease-v7g0ext", IeRadioBearerRelease_v7g0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.radioBearerRelease_v7g0ext));
			IeRadioBearerRelease_v7g0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.radioBearerRelease_v7g0ext, formatData, context);
			formatData.EndIE();
			// v8a0 is used only here and is the deepest element r8 prints, needing four parent
			// extensions to exist.
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.Optionalv8a0NonCriticalExtensions != null)
		{
			formatData.BeginIE("radioBearerRelease-v8a0ext", IeRadioBearerRelease_v8a0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.Optionalv8a0NonCriticalExtensions.radioBearerRelease_v8a0ext));
			IeRadioBearerRelease_v8a0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.Optionalv8a0NonCriticalExtensions.radioBearerRelease_v8a0ext, formatData, context);
			formatData.EndIE();
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.Optionalv8a0NonCriticalExtensions.OptionalnonCriticalExtensions_5 != null)
		{
		}

		}

		}

		}

		}

		}

		}

// The r9 level, read from _choice_14 and entered only inside the r8 level's block.
if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null)
		{
String radioBearerRelease_choice_6 = string.Empty;
if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4._choice_14 == (int)NORRIRA.Decoder.Messages.L3.RadioBearerRelease.later_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4_type.r9)
{
	radioBearerRelease_choice_6 = "r9";
}
else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4._choice_14 == (int)NORRIRA.Decoder.Messages.L3.RadioBearerRelease.later_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4_type.criticalExtensions)
{
	radioBearerRelease_choice_6 = "criticalExtensions";
}
else { radioBearerRelease_choice_6 = "ERROR Unknown choice"; }
formatData.AddField("criticalExtensions", radioBearerRelease_choice_6, new object[]{});
		// The r9 group comes first, then its optional add-ext, then the v950 chain.
		if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9 != null)
		{
			formatData.BeginIE("radioBearerRelease-r9", IeRadioBearerRelease_r9_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.radioBearerRelease_r9));
			IeRadioBearerRelease_r9_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.radioBearerRelease_r9, formatData, context);
			formatData.EndIE();
			// Add-ext for r9 sits directly on Optionalr9 and is shown through the bit string
			// formatter.
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionalradioBearerRelease_r9_add_ext != null)
		{
			formatData.BeginIE("radioBearerRelease-r9-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionalradioBearerRelease_r9_add_ext));
			IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionalradioBearerRelease_r9_add_ext, formatData, context);
			formatData.EndIE();
		}

			// The r9 chain is v950, v970, v9c0, each printed only when its parent is present.
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions != null)
		{
			formatData.BeginIE("radioBearerRelease-v950ext", IeRadioBearerRelease_v950ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.radioBearerRelease_v950ext));
			IeRadioBearerRelease_v950ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.radioBearerRelease_v950ext, formatData, context);
			formatData.EndIE();
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.Optionalv970NonCriticalExtensions != null)
		{
			formatData.BeginIE("radioBearerRelease-v970ext", IeRadioBearerRelease_v970ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.Optionalv970NonCriticalExtensions.radioBearerRelease_v970ext));
			IeRadioBearerRelease_v970ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.Optionalv970NonCriticalExtensions.radioBearerRelease_v970ext, formatData, context);
			formatData.EndIE();
			// The v9c0 formatter is shared with the r10 branch.
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalv9c0NonCriticalExtensions != null)
		{
			formatData.BeginIE("radioBearerRelease-v9c0ext", IeRadioBearerRelease_v9c0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalv9c0NonCriticalExtensions.radioBearerRelease_v9c0ext));
			IeRadioBearerRelease_v9c0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalv9c0NonCriticalExtensions.radioBearerRelease_v9c0ext, formatData, context);
			formatData.EndIE();
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalv9c0NonCriticalExtensions.OptionalnonCriticalExtensions_6 != null)
		{
		}

		}

		}

		}

		}

// The r10 level, read from _choice_16 and entered only inside the r9 level's block.
if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null)
		{
String radioBearerRelease_choice_7 = string.Empty;
if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5._choice_16 == (int)NORRIRA.Decoder.Messages.L3.RadioBearerRelease.later_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5_type.r10)
{
	radioBearerRelease_choice_7 = "r10";
}
else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5._choice_16 == (int)NORRIRA.Decoder.Messages.L3.RadioBearerRelease.later_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5_type.criticalExtensions)
{
	radioBearerRelease_choice_7 = "criticalExtensions";
}
else { radioBearerRelease_choice_7 = "ERROR Unknown choice"; }
formatData.AddField("criticalExtensions", radioBearerRelease_choice_7, new object[]{});
		// The r10 group is printed first, then its optional add-ext, then its two-step chain.
		if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10 != null)
		{
			formatData.BeginIE("radioBearerRelease-r10", IeRadioBearerRelease_r10_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.radioBearerRelease_r10));
			IeRadioBearerRelease_r10_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.radioBearerRelease_r10, formatData, context);
			formatData.EndIE();
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionalradioBearerRelease_r10_add_ext != null)
		{
			formatData.BeginIE("radioBearerRelease-r10-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionalradioBearerRelease_r10_add_ext));
			IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionalradioBearerRelease_r10_add_ext, formatData, context);
			formatData.EndIE();
		}

			// The r10 chain starts at v9c0 (the _1 member, same formatter as in r9), then vb50.
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1 != null)
		{
			formatData.BeginIE("radioBearerRelease-v9c0ext", IeRadioBearerRelease_v9c0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.radioBearerRelease_v9c0ext));
			IeRadioBearerRelease_v9c0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.radioBearerRelease_v9c0ext, formatData, context);
			formatData.EndIE();
			// vb50 is used only in this branch and is the last element r10 prints.
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.Optionalvb50NonCriticalExtensions != null)
		{
			formatData.BeginIE("radioBearerRelease-vb50ext", IeRadioBearerRelease_vb50ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.Optionalvb50NonCriticalExtensions.radioBearerRelease_vb50ext));
			IeRadioBearerRelease_vb50ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.Optionalvb50NonCriticalExtensions.radioBearerRelease_vb50ext, formatData, context);
			formatData.EndIE();
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.Optionalvb50NonCriticalExtensions.OptionalnonCriticalExtensions_7 != null)
		{
		}

		}

		}

		}

// The deepest release level, read from _choice_18 and entered only when all six enclosing
// criticalExtensions levels exist.
if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6 != null)
		{
String radioBearerRelease_choice_8 = string.Empty;
if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6._choice_18 == (int)NORRIRA.Decoder.Messages.L3.RadioBearerRelease.later_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6_type.r11)
{
	radioBearerRelease_choice_8 = "r11";
}
else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6._choice_18 == (int)NORRIRA.Decoder.Messages.L3.RadioBearerRelease.later_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6_type.criticalExtensions)
{
	radioBearerRelease_choice_8 = "criticalExtensions";
}
else { radioBearerRelease_choice_8 = "ERROR Unknown choice"; }
// Last choice row of the nesting. Example: a message that reaches r11 prints eight choice rows in
// total, the top-level RadioBearerRelease row and seven criticalExtensions rows.
formatData.AddField("criticalExtensions", radioBearerRelease_choice_8, new object[]{});
		// r11 has no numbered extension chain. Only its group and its add-ext are printed.
		if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11 != null)
		{
			formatData.BeginIE("radioBearerRelease-r11", IeRadioBearerRelease_r11_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.radioBearerRelease_r11));
			IeRadioBearerRelease_r11_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.radioBearerRelease_r11, formatData, context);
			formatData.EndIE();
			// Add-ext for r11, the final bit string element handled by this formatter.
			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalradioBearerRelease_r11_add_ext != null)
		{
			formatData.BeginIE("radioBearerRelease-r11-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalradioBearerRelease_r11_add_ext));
			IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalradioBearerRelease_r11_add_ext, formatData, context);
			formatData.EndIE();
		}

			if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalnonCriticalExtensions_8 != null)
		{
		}

		}

		if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.OptionalcriticalExtensions_7 != null)
		{
		}

		}

		}

		}

		}

		}

		}

		}

		}

			}
		}

/// <summary>
/// Method for formatting this message.
/// </summary>
/// <param name="message">The message to format</param>
/// <param name="formatData">The FormatData instance for formatting the message</param>
/// <param name="context">The context in which formatting occurs</param>
/// <returns>true if the message was formatted, false otherwise</returns>
[global::System.Reflection.ObfuscationAttribute(Feature = "renaming", Exclude = true)]

public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
{
	// Starts false, so a null message or a message of any other type is reported as not formatted.
	bool isFormatted = false;
	// The as cast yields null both for a null argument and for any DataModel message that is not
	// an L3 RadioBearerRelease. A wrong type never throws here.
	NORRIRA.Decoder.Messages.L3.RadioBearerRelease typedMessage = message as NORRIRA.Decoder.Messages.L3.RadioBearerRelease;
	if (typedMessage != null)
	{
		// Delegates to the typed overload. The true result below does not depend on
		// TryDecodeMessage, so a message that fails to decode still returns true with no rows
		// written.
		FormatMessage(typedMessage, formatData, context);
		isFormatted = true;
	}

	// Example: passing another L3 message type returns false and leaves formatData untouched.
	return isFormatted;
}		
  }
}

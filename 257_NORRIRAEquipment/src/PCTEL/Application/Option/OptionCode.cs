/*
 * Wraps an internal option object chosen from a flat integer code and exposes it as
 * protocol-specific enums. CreateOptionBase picks the wrapper once: two fixed codes give a
 * SetupMode, codes accepted by ConfigurationCode.HasConfigurationOption give a ConfigurationCode,
 * and all others give a TupelOption. Each To method returns its enum's value only when
 * ProtocolCode matches its protocol and the internal option has the expected type, otherwise None.
 * The implicit operators delegate to these methods, and derived classes must call CreateOptionBase
 * before any member is read.
 */
using System;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application.Option
{
    // internalOption member of this class must have a non-default value.
    // But initializing always through ctor may not be possible in derived classes because of serialization.
    // Safegurad: this should make the caller of property and cast operators fail, if OptionCode was created by default.
    [Serializable]
    public abstract class OptionCode
    {
        /// <summary>
        /// Assigned only by CreateOptionBase; every property and conversion below reads through it.
        /// </summary>
        private OptionBase internalOption;

        /// <summary>
        /// Each implicit conversion forwards to the matching To method, so converting to the wrong
        /// protocol's enum yields that enum's None (null for ConfigurationCode) instead of
        /// throwing.
        /// </summary>
        public static implicit operator GeneralOption(OptionCode value)
        {
            return value.ToGeneralOption();
        }

        public static implicit operator GsmProtocolOption(OptionCode value)
        {
            return value.ToGsmProtocolOption();
        }

        public static implicit operator Is95ProtocolOption(OptionCode value)
        {
            return value.ToIs95ProtocolOption();
        }

        public static implicit operator Is2000ProtocolOption(OptionCode value)
        {
            return value.ToIs2000ProtocolOption();
        }

        public static implicit operator Is856ProtocolOption(OptionCode value)
        {
            return value.ToIs856ProtocolOption();
        }

        public static implicit operator WcdmaProtocolOption(OptionCode value)
        {
            return value.ToWcdmaProtocolOption();
        }

        public static implicit operator LteProtocolOption(OptionCode value)
        {
            return value.ToLteProtocolOption();
        }

        public static implicit operator TdLteProtocolOption(OptionCode value)
        {
            return value.ToTdLteProtocolOption();
        }

        public static implicit operator TdScdmaProtocolOption(OptionCode value)
        {
            return value.ToTdScdmaProtocolOption();
        }

        public static implicit operator WimaxProtocolOption(OptionCode value)
        {
            return value.ToWimaxProtocolOption();
        }

        public static implicit operator IdenProtocolOption(OptionCode value)
        {
            return value.ToIdenProtocolOption();
        }

        public static implicit operator Is136ProtocolOption(OptionCode value)
        {
            return value.ToIs136ProtocolOption();
        }

        public static implicit operator SetupModeOption(OptionCode value)
        {
            return value.ToSetupModeOption();
        }

        public static implicit operator ConfigurationCode(OptionCode value)
        {
            return value.ToConfigurationCode();
        }

        public bool IsConfigurationOption
        {
            get { return internalOption.IsConfigurationOption; }
        }

        /// <summary>
        /// Decides which To method returns a real value; it comes from the internal option, not
        /// from this class.
        /// </summary>
        public ProtocolCode ProtocolCode
        {
            get { return internalOption.ProtocolCode; }
        }

        /// <summary>
        /// Needs both a General protocol code and a TupelOption; for example, a Gsm-coded option
        /// returns GeneralOption.None here.
        /// </summary>
        public GeneralOption ToGeneralOption()
        {
            GeneralOption option = GeneralOption.None;
            var valueContainer = internalOption as TupelOption;
            if (ProtocolCode == ProtocolCode.General && valueContainer != null)
            {
                // The numeric value is cast to the enum without a range check, so a number the
                // enum does not define passes through unchanged.
                option = (GeneralOption) valueContainer.Value;
            }
            return option;
        }

        /// <summary>
        /// Same two-part test as ToGeneralOption, keyed on the Gsm protocol code; the protocol
        /// methods that follow differ only in the code compared and the enum returned.
        /// </summary>
        public GsmProtocolOption ToGsmProtocolOption()
        {
            GsmProtocolOption option = GsmProtocolOption.None;
            var valueContainer = internalOption as TupelOption;
            if (ProtocolCode == ProtocolCode.Gsm && valueContainer != null)
            {
                option = (GsmProtocolOption)valueContainer.Value;
            }
            return option;
        }

        public Is136ProtocolOption ToIs136ProtocolOption()
        {
            Is136ProtocolOption option = Is136ProtocolOption.None;
            var valueContainer = internalOption as TupelOption;
            if (ProtocolCode == ProtocolCode.Is136 && valueContainer != null)
            {
                option = (Is136ProtocolOption)valueContainer.Value;
            }
            return option;
        }

        public Is95ProtocolOption ToIs95ProtocolOption()
        {
            Is95ProtocolOption option = Is95ProtocolOption.None;
            var valueContainer = internalOption as TupelOption;
            if (ProtocolCode == ProtocolCode.Is95 && valueContainer != null)
            {
                option = (Is95ProtocolOption)valueContainer.Value;
            }
            return option;
        }

        public WcdmaProtocolOption ToWcdmaProtocolOption()
        {
            WcdmaProtocolOption option = WcdmaProtocolOption.None;
            var valueContainer = internalOption as TupelOption;
            if (ProtocolCode == ProtocolCode.Wcdma && valueContainer != null)
            {
                option = (WcdmaProtocolOption)valueContainer.Value;
            }
            return option;
        }

        public Is2000ProtocolOption ToIs2000ProtocolOption()
        {
            Is2000ProtocolOption option = Is2000ProtocolOption.None;
            var valueContainer = internalOption as TupelOption;
            if (ProtocolCode == ProtocolCode.Is2000 && valueContainer != null)
            {
                option = (Is2000ProtocolOption)valueContainer.Value;
            }
            return option;
        }

        public Is856ProtocolOption ToIs856ProtocolOption()
        {
            Is856ProtocolOption option = Is856ProtocolOption.None;
            var valueContainer = internalOption as TupelOption;
            if (ProtocolCode == ProtocolCode.Is856 && valueContainer != null)
            {
                option = (Is856ProtocolOption)valueContainer.Value;
            }
            return option;
        }

        public IdenProtocolOption ToIdenProtocolOption()
        {
            IdenProtocolOption option = IdenProtocolOption.None;
            var valueContainer = internalOption as TupelOption;
            if (ProtocolCode == ProtocolCode.Iden && valueContainer != null)
            {
                option = (IdenProtocolOption)valueContainer.Value;
            }
            return option;
        }

        public TdScdmaProtocolOption ToTdScdmaProtocolOption()
        {
            TdScdmaProtocolOption option = TdScdmaProtocolOption.None;
            var valueContainer = internalOption as TupelOption;
            if (ProtocolCode == ProtocolCode.TdScdma && valueContainer != null)
            {
                option = (TdScdmaProtocolOption)valueContainer.Value;
            }
            return option;
        }

        public WimaxProtocolOption ToWimaxProtocolOption()
        {
            WimaxProtocolOption option = WimaxProtocolOption.None;
            var valueContainer = internalOption as TupelOption;
            if (ProtocolCode == ProtocolCode.Wimax && valueContainer != null)
            {
                option = (WimaxProtocolOption)valueContainer.Value;
            }
            return option;
        }

        public LteProtocolOption ToLteProtocolOption()
        {
            LteProtocolOption option = LteProtocolOption.None;
            var valueContainer = internalOption as TupelOption;
            if (ProtocolCode == ProtocolCode.Lte && valueContainer != null)
            {
                option = (LteProtocolOption)valueContainer.Value;
            }
            return option;
        }

        public TdLteProtocolOption ToTdLteProtocolOption()
        {
            TdLteProtocolOption option = TdLteProtocolOption.None;
            var valueContainer = internalOption as TupelOption;
            if (ProtocolCode == ProtocolCode.TdLte && valueContainer != null)
            {
                option = (TdLteProtocolOption)valueContainer.Value;
            }
            return option;
        }

        public SetupModeOption ToSetupModeOption()
        {
            SetupModeOption option = SetupModeOption.None;
            // Unlike the protocol methods, this one expects a SetupMode wrapper, whose Value is
            // already a SetupModeOption, so no cast is needed.
            var valueContainer = internalOption as SetupMode;
            if (ProtocolCode == ProtocolCode.SetupMode && valueContainer != null)
            {
                option = valueContainer.Value;
            }
            return option;
        }

        /// <summary>
        /// Chosen by IsConfigurationOption instead of ProtocolCode, and returns null rather than a
        /// None value when the option is not a configuration option.
        /// </summary>
        public ConfigurationCode ToConfigurationCode()
        {
            ConfigurationCode option = null;
            if (IsConfigurationOption)
            {
                // A direct cast rather than 'as', applied only after IsConfigurationOption
                // reported true.
                option = (ConfigurationCode)internalOption;
            }
            return option;
        }

        /// <summary>
        /// Forwarded from the internal option for use inside the assembly.
        /// </summary>
        internal int RawValue
        {
            get { return internalOption.RawValue; }
        }

        /// <summary>
        /// The order of the tests matters: the two setup-mode codes are checked first, so they
        /// become SetupMode even if HasConfigurationOption would accept them, and TupelOption is
        /// the fallback for every other code. Calling this again replaces the previous internal
        /// option.
        /// </summary>
        protected void CreateOptionBase(int optionCode)
        {
            if (optionCode == 97309706 || optionCode == 105038065)
            {
                internalOption = new SetupMode(optionCode);
            }
            else if (ConfigurationCode.HasConfigurationOption(optionCode))
            {
                internalOption = new ConfigurationCode(optionCode);
            }
            else
            {
                internalOption = new TupelOption(optionCode);
            }
        }

        /// <summary>
        /// Creates an uninitialized option. To make the class useful a call to
        /// <code>CreateOptionBase()</code> is required to set the option code.
        /// </summary>
        protected OptionCode()
        {
        }
    }
}

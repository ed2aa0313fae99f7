/*
 * Declares one sealed class per radio technology, each returning a fixed RadioTechnology through
 * IRadioTechnologyProvider, along with the evaluator base class and a message evaluator. Every
 * technology class except Technology64Evaluator derives from LicensedObject and carries a
 * RadioTechnologyLicense attribute naming the technology it returns. Those classes also carry a
 * System.ComponentModel LicenseProviderAttribute that points at the domain LicenseProvider;
 * Technology64Evaluator has neither attribute. BaseEvaluator routes its Message and IIdentifiable
 * overloads to the parameterless Evaluate, so a subclass overriding only that method gives the
 * same answer for every input. MessageEvaluator does exactly that and always yields Action.Throw.
 */
using System;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using NORRIRA.Core.Trace;

namespace NORRIRA.DataReduction.Evaluator
{
    /// <summary>
    /// The licence attribute names the same technology that the property returns, here GsmWcdma.
    /// </summary>
    [RadioTechnologyLicense(RadioTechnology.GsmWcdma)]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    internal sealed class Technology512Evaluator :
        LicensedObject,
        IRadioTechnologyProvider
    {
        public RadioTechnology RadioTechnology
        {
            get { return RadioTechnology.GsmWcdma; }
        }
    }

    [RadioTechnologyLicense(RadioTechnology.Gps)]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    internal sealed class Technology1Evaluator :
        LicensedObject,
        IRadioTechnologyProvider
    {
        public RadioTechnology RadioTechnology
        {
            get { return RadioTechnology.Gps; }
        }
    }

    [RadioTechnologyLicense(RadioTechnology.GsmPhone)]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    internal sealed class Technology256Evaluator :
        LicensedObject,
        IRadioTechnologyProvider
    {
        public RadioTechnology RadioTechnology
        {
            get { return RadioTechnology.GsmPhone; }
        }
    }

    [RadioTechnologyLicense(RadioTechnology.WcdmaPhone)]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    internal sealed class Technology2Evaluator :
        LicensedObject,
        IRadioTechnologyProvider
    {
        public RadioTechnology RadioTechnology
        {
            get { return RadioTechnology.WcdmaPhone; }
        }
    }

    [RadioTechnologyLicense(RadioTechnology.CdmaPhone)]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    internal sealed class Technology4Evaluator :
        LicensedObject,
        IRadioTechnologyProvider
    {
        public RadioTechnology RadioTechnology
        {
            get { return RadioTechnology.CdmaPhone; }
        }
    }

    [RadioTechnologyLicense(RadioTechnology.TdmaPhone)]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    internal sealed class Technology8Evaluator :
        LicensedObject,
        IRadioTechnologyProvider
    {
        public RadioTechnology RadioTechnology
        {
            get { return RadioTechnology.TdmaPhone; }
        }
    }

    [RadioTechnologyLicense(RadioTechnology.LteWimaxPhone)]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    internal sealed class Technology16Evaluator :
        LicensedObject,
        IRadioTechnologyProvider
    {
        public RadioTechnology RadioTechnology
        {
            get { return RadioTechnology.LteWimaxPhone; }
        }
    }

    [RadioTechnologyLicense(RadioTechnology.ApplicationPhone)]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    internal sealed class Technology32Evaluator :
        LicensedObject,
        IRadioTechnologyProvider
    {
        public RadioTechnology RadioTechnology
        {
            get { return RadioTechnology.ApplicationPhone; }
        }
    }

    /// <summary>
    /// Unlike the other technology classes, this one has no licence attributes and does not derive
    /// from LicensedObject, so nothing in this declaration ties it to a licence.
    /// </summary>
    internal sealed class Technology64Evaluator :
        IRadioTechnologyProvider
    {
        public RadioTechnology RadioTechnology
        {
            get { return RadioTechnology.ProbeAnyLte; }
        }
    }

    [RadioTechnologyLicense(RadioTechnology.ProbeWimax)]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    internal sealed class Technology128Evaluator :
        LicensedObject,
        IRadioTechnologyProvider
    {
        public RadioTechnology RadioTechnology
        {
            get { return RadioTechnology.ProbeWimax; }
        }
    }

    /// <summary>
    /// SerializableAttribute is not inherited, so a derived evaluator is serializable only if it
    /// declares the attribute itself.
    /// </summary>
    [Serializable]
    public abstract class BaseEvaluator
    {
        /// <summary>
        /// Core result that both overloads below fall back to.
        /// </summary>
        public abstract Action Evaluate();

        /// <summary>
        /// The default ignores its argument; override it to make the result depend on the message.
        /// </summary>
        public virtual Action Evaluate(Message message)
        {
            return Evaluate();
        }

        public virtual Action Evaluate(IIdentifiable identifiable)
        {
            return Evaluate();
        }
    }

    /// <summary>
    /// Overrides only the parameterless Evaluate, so the Message and IIdentifiable overloads also
    /// return Action.Throw through the base class.
    /// </summary>
    internal sealed class MessageEvaluator :
        BaseEvaluator,
        IDisposable
    {
        private bool disposed;
        private RadioTechnology modelRadioTechnology;

        private readonly LicensedFactory<IRadioTechnologyProvider>
            providerFactory;

        public void Dispose()
        {
        }

        public override Action Evaluate()
        {
            return Action.Throw;
        }

        private void Initialize()
        {
        }

        private void Dispose(bool disposing)
        {
        }

        private void PrintResults()
        {
        }
    }
}

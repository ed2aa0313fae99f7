/*
 * Chooses the editing control for a settings object. GetEditControl first tries to create a
 * control named by an IUserControlAddition target from its assembly and type names. It then looks
 * for a registered control whose key type the target's type implements or derives from. Finally,
 * if defaultToGrid is set, it falls back to the grid control registered for
 * PersistentSettingsBase. The registry is filled on the first call and holds one control instance
 * per type, so every target matching that type gets the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Domain.Addition;

namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    public class CategoryGridEditControlFactory
    {
        /// <summary>
        /// Maps a target type or interface to the shared control that edits it.
        /// </summary>
        private Dictionary<Type, CategoryGridEditControl> mcontrols;

        public CategoryGridEditControlFactory()
        {
            mcontrols = new Dictionary<Type, CategoryGridEditControl>();
        }

        public CategoryGridEditControl GetEditControl(object target, bool defaultToGrid)
        {
            CategoryGridEditControl result;

            EnsureControls();

            result = null;
            // A null target is not an IUserControlAddition and reaches target.GetType() below, so
            // target must not be null.
            if (target is IUserControlAddition)
            {
                var item = target as IUserControlAddition;
                try
                {
                    // A missing assembly file or an invalid image leaves result null so the
                    // registered controls are tried instead; any other exception is rethrown.
                    var handle = System.Activator.CreateInstance(item.UserControlAssemblyName, item.UserControlTypeName);
                    // If the created object is not a CategoryGridEditControl, the as cast gives
                    // null and the lookup continues.
                    result = handle.Unwrap() as CategoryGridEditControl;
                }
                catch (System.IO.FileNotFoundException)
                {
                }
                catch (System.BadImageFormatException)
                {
                }
                catch (System.Exception)
                {
                    throw;
                }
            }

            if (null != result)
            {
                return result;
            }

            // Matching is by assignability, so an object implementing several registered
            // interfaces gets the first match in dictionary enumeration order.
            result = mcontrols
                .Where(pair => pair.Key.IsAssignableFrom(target.GetType()))
                .Select(pair => pair.Value)
                .FirstOrDefault();

            if (null != result)
            {
                return result;
            }

            // Returns null when nothing matched and no fallback is wanted.
            if (!defaultToGrid)
            {
                return result;
            }

            result = mcontrols[typeof(NORRIRA.Configuration.PersistentSettingsBase)];

            return result;
        }

        private void EnsureControls()
        {
            // Registration happens once, on the first call that finds the dictionary empty.
            if (mcontrols.Count == 0)
            {
                mcontrols.Add(typeof(NORRIRA.Configuration.PersistentSettingsBase), new InternalGridControl());
                mcontrols.Add(typeof(NORRIRA.Configuration.IPersistable), new InternalGridControl());
                mcontrols.Add(typeof(IMultiRatLock), new RatLockEditControl());
                mcontrols.Add(typeof(INonvolatileItem), new NonvolatileItemControl());
                mcontrols.Add(typeof(IBandLock), new BandLockEditControl());
                mcontrols.Add(typeof(IPesq), new PesqPairEditControl());
                mcontrols.Add(typeof(ICellLock), new CellLockEditControl());
                mcontrols.Add(typeof(ICellBarred), new CellBarredEditControl());
                mcontrols.Add(typeof(IHspaCapability), new HspaCapabilityEditControl());
                mcontrols.Add(typeof(IBlerTarget), new BlerTargetEditControl());
                mcontrols.Add(typeof(IPlmnLock), new PlmnEditControl());
                mcontrols.Add(typeof(IAccessClassControl), new AccessClassEditControl());
                mcontrols.Add(typeof(IWifiHotspotPairing), new WifiHotspotPairingControl());
                mcontrols.Add(typeof(ISpeechCodecControl), new SpeechCodecEditControl());
                mcontrols.Add(typeof(ISetPhoneFunctionality), new AirplaneModeEditControl());
            }
        }
    }
}

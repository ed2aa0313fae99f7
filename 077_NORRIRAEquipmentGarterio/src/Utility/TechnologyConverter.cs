/*
 * Translates between scanner module types, scanner protocol types and business technology objects.
 * TechnologiesFromModuleTypes builds the technology collection a scanner offers from its module
 * list. ToModuleType maps a protocol type to a module type, and the two ToProtocolType extensions
 * map a technology back to a protocol by comparing descriptor identities. Unmatched inputs fall
 * through to an empty result or to the None or Unknown value rather than throwing.
 */
namespace NORRIRA.Equipment.Garterio.Utility
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Equipment.Frames.Garterio.Enums;

    internal static class TechnologyConverter
    {
        internal static TechnologyCollection TechnologiesFromModuleTypes(List<ModuleType> moduleTypes)
        {
            // A null list yields every supported technology, eight in all. An empty list instead
            // yields an empty collection.
            if (moduleTypes == null)
            {
                TechnologyCollection allTechnologies = new TechnologyCollection();
                allTechnologies.Add(new Gsm());
                allTechnologies.Add(new Wcdma());
                allTechnologies.Add(new Lte());
                allTechnologies.Add(new CdmaOne());
                allTechnologies.Add(new Cdma2000());
                allTechnologies.Add(new TdScdma());
                allTechnologies.Add(new EvDo());
                allTechnologies.Add(new Wimax());
                return allTechnologies;
            }

            // Each module type adds its technologies in list order. The loop itself does not check
            // whether a technology has already been added.
            TechnologyCollection technologyCollection = new TechnologyCollection();

            foreach (ModuleType moduleType in moduleTypes)
            {
                // Module types without a case, such as LTEFDD800 and None, add nothing.
                switch (moduleType)
                {
                    case ModuleType.Gsm:
                        technologyCollection.Add(new Gsm());
                        break;
                    // Adds GSM and TD-SCDMA only for this combined type.
                    case ModuleType.GsmWcdmaLte:
                        technologyCollection.Add(new Gsm());
                        technologyCollection.Add(new TdScdma());
                        break;
                    case ModuleType.Is2000:
                        technologyCollection.Add(new Cdma2000());
                        break;
                    case ModuleType.Is856:
                        technologyCollection.Add(new EvDo());
                        break;
                    case ModuleType.Is95:
                        technologyCollection.Add(new Cdma());
                        break;
                    case ModuleType.LTEFDD850:
                        // Instead of a default Lte object, a Technology is built on the LTE
                        // descriptor and limited to bands 38, 39 and 40. The LTEFDD850800 and
                        // LTE1800 cases below build the same three-band set.
                        Technology lteFdd850Tech = new Technology(Lte.TechnologyDescriptor);
                        lteFdd850Tech.Add(Lte.Band38);
                        lteFdd850Tech.Add(Lte.Band39);
                        lteFdd850Tech.Add(Lte.Band40);
                        technologyCollection.Add(lteFdd850Tech);
                        break;
                    case ModuleType.LTEFDD850800:
                        Technology lteFdd850800Tech = new Technology(Lte.TechnologyDescriptor);
                        lteFdd850800Tech.Add(Lte.Band38);
                        lteFdd850800Tech.Add(Lte.Band39);
                        lteFdd850800Tech.Add(Lte.Band40);
                        technologyCollection.Add(lteFdd850800Tech);
                        break;
                    case ModuleType.LTE1800:
                        Technology lte1800Tech = new Technology(Lte.TechnologyDescriptor);
                        lte1800Tech.Add(Lte.Band38);
                        lte1800Tech.Add(Lte.Band39);
                        lte1800Tech.Add(Lte.Band40);
                        technologyCollection.Add(lte1800Tech);
                        break;
                    case ModuleType.Tdscdma:
                        technologyCollection.Add(new TdScdma());
                        break;
                    case ModuleType.Wcdma:
                        technologyCollection.Add(new Wcdma());
                        break;
                    case ModuleType.Wimax:
                        technologyCollection.Add(new Wimax());
                        break;
                }
            }

            return technologyCollection;
        }

        /// <summary>
        /// Extension on ProtocolType. It starts from None, so any protocol without a case, Unknown
        /// included, maps to None.
        /// </summary>
        internal static ModuleType ToModuleType(this ProtocolType protocolType)
        {
            ModuleType moduleType = ModuleType.None;

            switch (protocolType)
            {
                case ProtocolType.GSM:
                    moduleType = ModuleType.Gsm;
                    break;
                case ProtocolType.IS2000:
                    moduleType = ModuleType.Is2000;
                    break;
                case ProtocolType.IS856:
                    moduleType = ModuleType.Is856;
                    break;
                case ProtocolType.Lte:
                    // ToProtocolType returns Lte for every technology with the LTE descriptor
                    // identity, whatever its bands, and Lte maps here to LTEFDD850.
                    moduleType = ModuleType.LTEFDD850;
                    break;
                // LteFdd850800 and LteFdd800 each have their own module type, but ToProtocolType
                // never returns either of them.
                case ProtocolType.LteFdd850800:
                    moduleType = ModuleType.LTEFDD850800;
                    break;
                case ProtocolType.LteFdd800:
                    moduleType = ModuleType.LTEFDD800;
                    break;
                case ProtocolType.TDSCDMA:
                    moduleType = ModuleType.Tdscdma;
                    break;
                case ProtocolType.WiMAX:
                    moduleType = ModuleType.Wimax;
                    break;
                case ProtocolType.WCDMA:
                    moduleType = ModuleType.Wcdma;
                    break;
                case ProtocolType.IS95:
                    moduleType = ModuleType.Is95;
                    break;
                default:
                    break;
            }

            return moduleType;
        }

        internal static ProtocolType ToProtocolType(this Technology technology)
        {
            // Delegates to the descriptor overload, so the result depends only on the technology's
            // descriptor and not on the bands it holds.
            return ToProtocolType(technology.Descriptor);
        }

        internal static ProtocolType ToProtocolType(this TechnologyDescriptor technologyDescriptor)
        {
            // Starts at Unknown, which is returned when the identity matches none of the eight
            // known technologies. The checks compare Identity values and stop at the first match,
            // and a null descriptor throws on the first Identity access.
            ProtocolType protocolType = ProtocolType.Unknown;

            if (technologyDescriptor.Identity == Wcdma.TechnologyDescriptor.Identity)
            {
                protocolType = ProtocolType.WCDMA;
            }
            else if (technologyDescriptor.Identity == Gsm.TechnologyDescriptor.Identity)
            {
                protocolType = ProtocolType.GSM;
            }
            else if (technologyDescriptor.Identity == Cdma2000.TechnologyDescriptor.Identity)
            {
                protocolType = ProtocolType.IS2000;
            }
            else if (technologyDescriptor.Identity == CdmaOne.TechnologyDescriptor.Identity)
            {
                // CdmaOne maps to IS95, which ToModuleType turns into Is95.
                protocolType = ProtocolType.IS95;
            }
            else if (technologyDescriptor.Identity == EvDo.TechnologyDescriptor.Identity)
            {
                protocolType = ProtocolType.IS856;
            }
            else if (technologyDescriptor.Identity == TdScdma.TechnologyDescriptor.Identity)
            {
                protocolType = ProtocolType.TDSCDMA;
            }
            else if (technologyDescriptor.Identity == Lte.TechnologyDescriptor.Identity)
            {
                protocolType = ProtocolType.Lte;
            }
            else if (technologyDescriptor.Identity == Wimax.TechnologyDescriptor.Identity)
            {
                protocolType = ProtocolType.WiMAX;
            }
            
            return protocolType;
        }
    }
}

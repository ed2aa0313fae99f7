/*
 * Maps a 16-bit cause code to a readable description built from nested range tests. Three
 * independent range blocks (0–9, 12–63 and 64–127) each add a group label, then narrower tests add
 * subgroup and mode labels, and a final switch adds the leaf text for the exact code. Pieces are
 * joined in that order by plain string concatenation, so the result reads from the broadest label
 * to the most specific. Codes outside every tested range, such as 10, 11 and anything from 128
 * upward, come back as an empty string. The 64–127 block repeats most of the 0–63 layout behind an
 * extra prefix.
 */
using System.Text;
using NORRIRA.Decoder.Messages.Mtr;

namespace NORRIRA.Decoder.Text.Mtr
{
    internal static partial class CellCandidateListCauseFormatter
    {
        /// <summary>
        /// Builds the text by appending to one string as control descends the nested ranges, and
        /// returns whatever has accumulated. A code that matches an outer range but none of its
        /// inner branches returns only the outer labels. Because none of the label pieces is
        /// trimmed, spacing depends on each literal: some leaves start with a space and "NORM FROM
        /// SUBPR" does not, so results can hold double spaces or labels run together. Most
        /// non-empty results begin with a space.
        /// </summary>
        private static string GetCauseCodeDescriptionPre140(ushort causeCode)
        {
            // Starting from empty means an unmatched code yields an empty string rather than null,
            // so callers can append the result without a null check.
            var causeCodeDescription = string.Empty;

            // Every ushort satisfies the lower bound of 0, so only the upper bound of 9 decides
            // entry. The three top-level tests are separate ifs rather than else-ifs, but their
            // ranges 0–9, 12–63 and 64–127 do not overlap, so at most one of them adds text.
            if (0 <= causeCode && causeCode <= 9)
            {
                causeCodeDescription += " Energy ";
                // Codes 0–2 form the three-code Power Up subgroup. For example, 0 yields " Energy
                // Power Up: MSG FOR IDLE", with the space in the leaf separating it from the
                // colon.
                if (0 <= causeCode && causeCode <= 2)
                {
                    causeCodeDescription += "Power Up:";
                    {
                        // Switching on this block-scoped copy behaves exactly like switching on
                        // causeCode. The extra braces only confine the name, which is why the same
                        // name can be declared again in later blocks.
                        var localCauseCode = causeCode;
                        switch (localCauseCode)
                        {
                            case 0:
                                causeCodeDescription += " MSG FOR IDLE";
                                break;
                            case 1:
                                causeCodeDescription += " MSG FOR 1XRTT CP";
                                break;
                            case 2:
                                causeCodeDescription += " MSG FOR EVDO CP";
                                break;
                        }
                    }
                }
                else if (3 <= causeCode && causeCode <= 5)
                {
                    // The label has a leading space and follows " Energy ", which ends in a space,
                    // so code 3 yields " Energy  Power Down MSG FOR IDLE" with two spaces after
                    // Energy.
                    causeCodeDescription += " Power Down";
                    switch (causeCode)
                    {
                        case 3:
                            causeCodeDescription += " MSG FOR IDLE";
                            break;
                        case 4:
                            causeCodeDescription += " MSG FOR 1XRTT CP";
                            break;
                        case 5:
                            causeCodeDescription += " MSG FOR EVDO CP";
                            break;
                    }
                }
                else if (6 <= causeCode && causeCode <= 9)
                {
                    // Codes 6–9 all produce " Energy  SUBSC KEEP", because each case below appends
                    // an empty string. Giving one of these codes its own text means editing its
                    // case here.
                    causeCodeDescription += " SUBSC KEEP";
                    switch (causeCode)
                    {
                        // Each of these four cases adds nothing. They are kept so that every code
                        // in 6–9 has an explicit slot.
                        case 6:
                            causeCodeDescription += "";
                            break;
                        case 7:
                            causeCodeDescription += "";
                            break;
                        case 8:
                            causeCodeDescription += "";
                            break;
                        case 9:
                            causeCodeDescription += "";
                            break;
                    }
                }
            }
            // Codes 12–63 open with " MPC ". Codes 10 and 11 fall between this range and the
            // Energy range and match no block, so they return empty.
            if (12 <= causeCode && causeCode <= 63)
            {
                causeCodeDescription += " MPC ";
                // Codes 12–31 hold the four-code power-mode subgroups and the two-code NORM/EMERG
                // pairs. Codes 32–47 are handled as sibling pairs of the outer MPC branch, and
                // 48–63 as a nested OMP subtree.
                if (12 <= causeCode && causeCode <= 31)
                {
                    // Appending an empty string leaves the text unchanged, so codes 12–31 get no
                    // label between " MPC " and their mode label.
                    causeCodeDescription += "";
                    if (12 <= causeCode && causeCode <= 19)
                    {
                        causeCodeDescription += "Chan Alloc Mode:";
                        // Each four-code group maps its position to the same leaf texts: the first
                        // code to " FIRST FROM THE CL UL", the second to "NORM FROM SUBPR", the
                        // third to " FIRST FROM THE NRT DL" and the fourth to " RESERVED
                        // (IGNORE)". That pattern recurs in every Chan Alloc Mode and PC Zone
                        // group below.
                        if (12 <= causeCode && causeCode <= 15)
                        {
                            // Here "Power Up:" has no leading space and follows "Chan Alloc Mode:"
                            // directly. Code 12 therefore yields " MPC Chan Alloc Mode:Power Up:
                            // FIRST FROM THE CL UL".
                            causeCodeDescription += "Power Up:";
                            {
                                var localCauseCode = causeCode;
                                switch (localCauseCode)
                                {
                                    case 12:
                                        causeCodeDescription += " FIRST FROM THE CL UL";
                                        break;
                                    case 13:
                                        // This leaf has no leading space, so code 13 yields " MPC
                                        // Chan Alloc Mode:Power Up:NORM FROM SUBPR" with the leaf
                                        // joined to the colon.
                                        causeCodeDescription += "NORM FROM SUBPR";
                                        break;
                                    case 14:
                                        causeCodeDescription += " FIRST FROM THE NRT DL";
                                        break;
                                    case 15:
                                        causeCodeDescription += " RESERVED (IGNORE)";
                                        break;
                                }
                            }
                        }
                        else if (16 <= causeCode && causeCode <= 19)
                        {
                            // Code 16 yields " MPC Chan Alloc Mode: Power Down FIRST FROM THE CL
                            // UL". The leading space here is the only separator after the colon.
                            causeCodeDescription += " Power Down";
                            switch (causeCode)
                            {
                                case 16:
                                    causeCodeDescription += " FIRST FROM THE CL UL";
                                    break;
                                case 17:
                                    causeCodeDescription += "NORM FROM SUBPR";
                                    break;
                                case 18:
                                    causeCodeDescription += " FIRST FROM THE NRT DL";
                                    break;
                                case 19:
                                    causeCodeDescription += " RESERVED (IGNORE)";
                                    break;
                            }
                        }
                    }
                    else if (20 <= causeCode && causeCode <= 27)
                    {
                        // Within 20–27 only 20–23 and 25–27 have inner branches. Code 24 therefore
                        // stops here and returns " MPC PC(Power Control)Zone:" with no leaf.
                        causeCodeDescription += "PC(Power Control)Zone:";
                        if (20 <= causeCode && causeCode <= 23)
                        {
                            causeCodeDescription += "Power Up:";
                            {
                                var localCauseCode = causeCode;
                                switch (localCauseCode)
                                {
                                    case 20:
                                        causeCodeDescription += " FIRST FROM THE CL UL";
                                        break;
                                    case 21:
                                        causeCodeDescription += "NORM FROM SUBPR";
                                        break;
                                    case 22:
                                        causeCodeDescription += " FIRST FROM THE NRT DL";
                                        break;
                                    case 23:
                                        causeCodeDescription += " RESERVED (IGNORE)";
                                        break;
                                }
                            }
                        }
                        else if (25 <= causeCode && causeCode <= 27)
                        {
                            causeCodeDescription += "";
                            switch (causeCode)
                            {
                                case 25:
                                    causeCodeDescription += "NORM FROM SUBPR";
                                    break;
                                case 26:
                                    causeCodeDescription += " FIRST FROM THE NRT DL";
                                    break;
                                case 27:
                                    causeCodeDescription += " RESERVED (IGNORE)";
                                    break;
                            }
                        }
                    }
                    else if (28 <= causeCode && causeCode <= 29)
                    {
                        // From 28 to 47 the codes come in pairs where the even code gets "(NORM)"
                        // and the odd code "(EMERG)". For example, 28 yields " MPC fwd/rev RC:
                        // (NORM)" and 29 yields " MPC fwd/rev RC: (EMERG)".
                        causeCodeDescription += "fwd/rev RC: ";
                        switch (causeCode)
                        {
                            case 28:
                                causeCodeDescription += "(NORM)";
                                break;
                            case 29:
                                causeCodeDescription += "(EMERG)";
                                break;
                        }
                    }
                    else if (30 <= causeCode && causeCode <= 31)
                    {
                        // The trailing space in this label separates it from the pair suffix, so
                        // 30 yields " MPC DNC_PHIN_REQ (NORM)".
                        causeCodeDescription += "DNC_PHIN_REQ ";
                        switch (causeCode)
                        {
                            case 30:
                                causeCodeDescription += "(NORM)";
                                break;
                            case 31:
                                causeCodeDescription += "(EMERG)";
                                break;
                        }
                    }
                }
                else if (32 <= causeCode && causeCode <= 33)
                {
                    // This label has no trailing space, so the suffix runs straight on: 32 yields
                    // " MPC 16TAP(NORM)" and 33 yields " MPC 16TAP(EMERG)".
                    causeCodeDescription += "16TAP";
                    switch (causeCode)
                    {
                        case 32:
                            causeCodeDescription += "(NORM)";
                            break;
                        case 33:
                            causeCodeDescription += "(EMERG)";
                            break;
                    }
                }
                else if (34 <= causeCode && causeCode <= 35)
                {
                    // Code 34 yields " MPC MPS RTD(I)/CVG Event(NORM)". The suffix follows the
                    // label with no space.
                    causeCodeDescription += "MPS RTD(I)/CVG Event";
                    switch (causeCode)
                    {
                        case 34:
                            causeCodeDescription += "(NORM)";
                            break;
                        case 35:
                            causeCodeDescription += "(EMERG)";
                            break;
                    }
                }
                else if (36 <= causeCode && causeCode <= 37)
                {
                    // As in the other scoped blocks, the local copy only renames causeCode for the
                    // switch. Code 37 yields " MPC PRSCAN Complt: (EMERG)".
                    causeCodeDescription += "PRSCAN Complt: ";
                    {
                        var localCauseCode = causeCode;
                        switch (localCauseCode)
                        {
                            case 36:
                                causeCodeDescription += "(NORM)";
                                break;
                            case 37:
                                causeCodeDescription += "(EMERG)";
                                break;
                        }
                    }
                }
                else if (38 <= causeCode && causeCode <= 39)
                {
                    // Code 38 yields " MPC MPS QCID(NORM)" and 39 yields " MPC MPS QCID(EMERG)".
                    causeCodeDescription += "MPS QCID";
                    switch (causeCode)
                    {
                        case 38:
                            causeCodeDescription += "(NORM)";
                            break;
                        case 39:
                            causeCodeDescription += "(EMERG)";
                            break;
                    }
                }
                else if (40 <= causeCode && causeCode <= 41)
                {
                    // Code 41 yields " MPC PROCTE Complt: (EMERG)". The space after the colon
                    // comes from this label.
                    causeCodeDescription += "PROCTE Complt: ";
                    switch (causeCode)
                    {
                        case 40:
                            causeCodeDescription += "(NORM)";
                            break;
                        case 41:
                            causeCodeDescription += "(EMERG)";
                            break;
                    }
                }
                else if (42 <= causeCode && causeCode <= 43)
                {
                    // Code 42 yields " MPC RESELTOGO(NORM)", with no separator before the suffix.
                    causeCodeDescription += "RESELTOGO";
                    switch (causeCode)
                    {
                        case 42:
                            causeCodeDescription += "(NORM)";
                            break;
                        case 43:
                            causeCodeDescription += "(EMERG)";
                            break;
                    }
                }
                else if (44 <= causeCode && causeCode <= 45)
                {
                    // Code 44 yields " MPC TCHASSIGN: (NORM)" and 45 yields " MPC TCHASSIGN:
                    // (EMERG)".
                    causeCodeDescription += "TCHASSIGN: ";
                    switch (causeCode)
                    {
                        case 44:
                            causeCodeDescription += "(NORM)";
                            break;
                        case 45:
                            causeCodeDescription += "(EMERG)";
                            break;
                    }
                }
                else if (46 <= causeCode && causeCode <= 47)
                {
                    // Code 47 yields " MPC SCAM(ANALOG/D) (EMERG)". This is the last NORM/EMERG
                    // pair before the OMP subtree.
                    causeCodeDescription += "SCAM(ANALOG/D) ";
                    switch (causeCode)
                    {
                        case 46:
                            causeCodeDescription += "(NORM)";
                            break;
                        case 47:
                            causeCodeDescription += "(EMERG)";
                            break;
                    }
                }
                else if (48 <= causeCode && causeCode <= 63)
                {
                    // Codes 48–63 repeat the Chan Alloc Mode and PC Zone layout of 12–27 behind an
                    // extra "OMP " label. Unlike 20–27, the PC Zone part here has full four-code
                    // Power Up and Power Down groups.
                    causeCodeDescription += "OMP ";
                    if (48 <= causeCode && causeCode <= 55)
                    {
                        // Code 48 yields " MPC OMP Chan Alloc Mode:Power Up: FIRST FROM THE CL
                        // UL".
                        causeCodeDescription += "Chan Alloc Mode:";
                        if (48 <= causeCode && causeCode <= 51)
                        {
                            causeCodeDescription += "Power Up:";
                            switch (causeCode)
                            {
                                case 48:
                                    causeCodeDescription += " FIRST FROM THE CL UL";
                                    break;
                                case 49:
                                    causeCodeDescription += "NORM FROM SUBPR";
                                    break;
                                case 50:
                                    causeCodeDescription += " FIRST FROM THE NRT DL";
                                    break;
                                case 51:
                                    causeCodeDescription += " RESERVED (IGNORE)";
                                    break;
                            }
                        }
                        else if (52 <= causeCode && causeCode <= 55)
                        {
                            // Code 55 yields " MPC OMP Chan Alloc Mode: Power Down RESERVED
                            // (IGNORE)".
                            causeCodeDescription += " Power Down";
                            switch (causeCode)
                            {
                                case 52:
                                    causeCodeDescription += " FIRST FROM THE CL UL";
                                    break;
                                case 53:
                                    causeCodeDescription += "NORM FROM SUBPR";
                                    break;
                                case 54:
                                    causeCodeDescription += " FIRST FROM THE NRT DL";
                                    break;
                                case 55:
                                    causeCodeDescription += " RESERVED (IGNORE)";
                                    break;
                            }
                        }
                    }
                    else if (56 <= causeCode && causeCode <= 63)
                    {
                        // Codes 56–63 cover both power directions, so no code in this subtree
                        // stops with only its zone label, as 24 does.
                        causeCodeDescription += "PC(Power Control)Zone:";
                        if (56 <= causeCode && causeCode <= 59)
                        {
                            causeCodeDescription += "Power Up:";
                            switch (causeCode)
                            {
                                case 56:
                                    causeCodeDescription += " FIRST FROM THE CL UL";
                                    break;
                                case 57:
                                    causeCodeDescription += "NORM FROM SUBPR";
                                    break;
                                case 58:
                                    causeCodeDescription += " FIRST FROM THE NRT DL";
                                    break;
                                case 59:
                                    causeCodeDescription += " RESERVED (IGNORE)";
                                    break;
                            }
                        }
                        else if (60 <= causeCode && causeCode <= 63)
                        {
                            // Code 63, the top of the MPC block, yields " MPC OMP PC(Power
                            // Control)Zone: Power Down RESERVED (IGNORE)".
                            causeCodeDescription += " Power Down";
                            switch (causeCode)
                            {
                                case 60:
                                    causeCodeDescription += " FIRST FROM THE CL UL";
                                    break;
                                case 61:
                                    causeCodeDescription += "NORM FROM SUBPR";
                                    break;
                                case 62:
                                    causeCodeDescription += " FIRST FROM THE NRT DL";
                                    break;
                                case 63:
                                    causeCodeDescription += " RESERVED (IGNORE)";
                                    break;
                            }
                        }
                    }
                }
            }
            // Codes 64–127 carry this prefix and then follow most of the 0–63 structure. Because
            // the prefix ends in a space and several inner labels begin with one, some results
            // hold double spaces, such as " OMP (SUB_STATE_POLICY)  Energy Power Up: MSG FOR IDLE"
            // for 64.
            if (64 <= causeCode && causeCode <= 127)
            {
                causeCodeDescription += " OMP (SUB_STATE_POLICY) ";
                // This Energy group spans twelve codes (64–75) against ten in 0–9. Each of its
                // three subgroups has four codes, so every later group in this block sits exactly
                // 64 above its counterpart in 12–63, for example 76 against 12 and 127 against 63.
                if (64 <= causeCode && causeCode <= 75)
                {
                    causeCodeDescription += " Energy ";
                    if (64 <= causeCode && causeCode <= 67)
                    {
                        // The fourth code of each direction, 67 and 71, adds "(UNSTIKYCAL)" with
                        // no space. Code 67 yields " OMP (SUB_STATE_POLICY)  Energy Power
                        // Up:(UNSTIKYCAL)". The Energy groups in 0–9 have no such fourth code.
                        causeCodeDescription += "Power Up:";
                        switch (causeCode)
                        {
                            case 64:
                                causeCodeDescription += " MSG FOR IDLE";
                                break;
                            case 65:
                                causeCodeDescription += " MSG FOR 1XRTT CP";
                                break;
                            case 66:
                                causeCodeDescription += " MSG FOR EVDO CP";
                                break;
                            case 67:
                                causeCodeDescription += "(UNSTIKYCAL)";
                                break;
                        }
                    }
                    else if (68 <= causeCode && causeCode <= 71)
                    {
                        // Code 68 yields " OMP (SUB_STATE_POLICY)  Energy  Power Down MSG FOR
                        // IDLE".
                        causeCodeDescription += " Power Down";
                        switch (causeCode)
                        {
                            case 68:
                                causeCodeDescription += " MSG FOR IDLE";
                                break;
                            case 69:
                                causeCodeDescription += " MSG FOR 1XRTT CP";
                                break;
                            case 70:
                                causeCodeDescription += " MSG FOR EVDO CP";
                                break;
                            case 71:
                                causeCodeDescription += "(UNSTIKYCAL)";
                                break;
                        }
                    }
                    else if (72 <= causeCode && causeCode <= 75)
                    {
                        // As with 6–9, codes 72–75 all give the same text, because each case below
                        // appends an empty string.
                        causeCodeDescription += " SUBSC KEEP";
                        switch (causeCode)
                        {
                            case 72:
                                causeCodeDescription += "";
                                break;
                            case 73:
                                causeCodeDescription += "";
                                break;
                            case 74:
                                causeCodeDescription += "";
                                break;
                            case 75:
                                causeCodeDescription += "";
                                break;
                        }
                    }
                }
                else if (76 <= causeCode && causeCode <= 95)
                {
                    // This empty label keeps the structure parallel to the MPC block. Code 76
                    // yields " OMP (SUB_STATE_POLICY) Chan Alloc Mode:Power Up: FIRST FROM THE CL
                    // UL", with a single space after the prefix.
                    causeCodeDescription += "";
                    if (76 <= causeCode && causeCode <= 83)
                    {
                        causeCodeDescription += "Chan Alloc Mode:";
                        if (76 <= causeCode && causeCode <= 79)
                        {
                            causeCodeDescription += "Power Up:";
                            {
                                var localCauseCode = causeCode;
                                switch (localCauseCode)
                                {
                                    case 76:
                                        causeCodeDescription += " FIRST FROM THE CL UL";
                                        break;
                                    case 77:
                                        causeCodeDescription += "NORM FROM SUBPR";
                                        break;
                                    case 78:
                                        causeCodeDescription += " FIRST FROM THE NRT DL";
                                        break;
                                    case 79:
                                        causeCodeDescription += " RESERVED (IGNORE)";
                                        break;
                                }
                            }
                        }
                        else if (80 <= causeCode && causeCode <= 83)
                        {
                            // Code 80 yields " OMP (SUB_STATE_POLICY) Chan Alloc Mode: Power Down
                            // FIRST FROM THE CL UL".
                            causeCodeDescription += " Power Down";
                            switch (causeCode)
                            {
                                case 80:
                                    causeCodeDescription += " FIRST FROM THE CL UL";
                                    break;
                                case 81:
                                    causeCodeDescription += "NORM FROM SUBPR";
                                    break;
                                case 82:
                                    causeCodeDescription += " FIRST FROM THE NRT DL";
                                    break;
                                case 83:
                                    causeCodeDescription += " RESERVED (IGNORE)";
                                    break;
                            }
                        }
                    }
                    else if (84 <= causeCode && causeCode <= 91)
                    {
                        // Unlike 20–27, every code in 84–91 reaches a leaf, so no code in this
                        // zone returns only the zone label.
                        causeCodeDescription += "PC(Power Control)Zone:";
                        if (84 <= causeCode && causeCode <= 87)
                        {
                            causeCodeDescription += "Power Up:";
                            switch (causeCode)
                            {
                                case 84:
                                    causeCodeDescription += " FIRST FROM THE CL UL";
                                    break;
                                case 85:
                                    causeCodeDescription += "NORM FROM SUBPR";
                                    break;
                                case 86:
                                    causeCodeDescription += " FIRST FROM THE NRT DL";
                                    break;
                                case 87:
                                    causeCodeDescription += " RESERVED (IGNORE)";
                                    break;
                            }
                        }
                        else if (88 <= causeCode && causeCode <= 91)
                        {
                            // Code 88 yields " OMP (SUB_STATE_POLICY) PC(Power Control)Zone: Power
                            // Down FIRST FROM THE CL UL". This covers the code that corresponds to
                            // 24 in the MPC block, which has no leaf there.
                            causeCodeDescription += " Power Down";
                            switch (causeCode)
                            {
                                case 88:
                                    causeCodeDescription += " FIRST FROM THE CL UL";
                                    break;
                                case 89:
                                    causeCodeDescription += "NORM FROM SUBPR";
                                    break;
                                case 90:
                                    causeCodeDescription += " FIRST FROM THE NRT DL";
                                    break;
                                case 91:
                                    causeCodeDescription += " RESERVED (IGNORE)";
                                    break;
                            }
                        }
                    }
                    else if (92 <= causeCode && causeCode <= 93)
                    {
                        // From 92 to 111 the codes pair as in 28–47: an even code gets "(NORM)"
                        // and an odd code "(EMERG)". For example, 93 yields " OMP
                        // (SUB_STATE_POLICY) fwd/rev RC: (EMERG)".
                        causeCodeDescription += "fwd/rev RC: ";
                        switch (causeCode)
                        {
                            case 92:
                                causeCodeDescription += "(NORM)";
                                break;
                            case 93:
                                causeCodeDescription += "(EMERG)";
                                break;
                        }
                    }
                    else if (94 <= causeCode && causeCode <= 95)
                    {
                        causeCodeDescription += "DNC_PHIN_REQ ";
                        switch (causeCode)
                        {
                            case 94:
                                causeCodeDescription += "(NORM)";
                                break;
                            case 95:
                                causeCodeDescription += "(EMERG)";
                                break;
                        }
                    }
                }
                else if (96 <= causeCode && causeCode <= 97)
                {
                    // Code 96 yields " OMP (SUB_STATE_POLICY) 16TAP(NORM)", with the suffix joined
                    // directly to the label.
                    causeCodeDescription += "16TAP";
                    switch (causeCode)
                    {
                        case 96:
                            causeCodeDescription += "(NORM)";
                            break;
                        case 97:
                            causeCodeDescription += "(EMERG)";
                            break;
                    }
                }
                else if (98 <= causeCode && causeCode <= 99)
                {
                    causeCodeDescription += "MPS RTD(I)/CVG Event";
                    switch (causeCode)
                    {
                        case 98:
                            causeCodeDescription += "(NORM)";
                            break;
                        case 99:
                            causeCodeDescription += "(EMERG)";
                            break;
                    }
                }
                else if (100 <= causeCode && causeCode <= 101)
                {
                    // Code 100 yields " OMP (SUB_STATE_POLICY) PRSCAN Complt: (NORM)".
                    causeCodeDescription += "PRSCAN Complt: ";
                    switch (causeCode)
                    {
                        case 100:
                            causeCodeDescription += "(NORM)";
                            break;
                        case 101:
                            causeCodeDescription += "(EMERG)";
                            break;
                    }
                }
                else if (102 <= causeCode && causeCode <= 103)
                {
                    causeCodeDescription += "MPS QCID";
                    switch (causeCode)
                    {
                        case 102:
                            causeCodeDescription += "(NORM)";
                            break;
                        case 103:
                            causeCodeDescription += "(EMERG)";
                            break;
                    }
                }
                else if (104 <= causeCode && causeCode <= 105)
                {
                    causeCodeDescription += "PROCTE Complt: ";
                    switch (causeCode)
                    {
                        case 104:
                            causeCodeDescription += "(NORM)";
                            break;
                        case 105:
                            causeCodeDescription += "(EMERG)";
                            break;
                    }
                }
                else if (106 <= causeCode && causeCode <= 107)
                {
                    // Code 107 yields " OMP (SUB_STATE_POLICY) RESELTOGO(EMERG)".
                    causeCodeDescription += "RESELTOGO";
                    switch (causeCode)
                    {
                        case 106:
                            causeCodeDescription += "(NORM)";
                            break;
                        case 107:
                            causeCodeDescription += "(EMERG)";
                            break;
                    }
                }
                else if (108 <= causeCode && causeCode <= 109)
                {
                    causeCodeDescription += "TCHASSIGN: ";
                    switch (causeCode)
                    {
                        case 108:
                            causeCodeDescription += "(NORM)";
                            break;
                        case 109:
                            causeCodeDescription += "(EMERG)";
                            break;
                    }
                }
                else if (110 <= causeCode && causeCode <= 111)
                {
                    // Code 111 is the last NORM/EMERG pair member, giving " OMP (SUB_STATE_POLICY)
                    // SCAM(ANALOG/D) (EMERG)".
                    causeCodeDescription += "SCAM(ANALOG/D) ";
                    switch (causeCode)
                    {
                        case 110:
                            causeCodeDescription += "(NORM)";
                            break;
                        case 111:
                            causeCodeDescription += "(EMERG)";
                            break;
                    }
                }
                else if (112 <= causeCode && causeCode <= 127)
                {
                    // Codes 112–127 repeat the 48–63 OMP subtree. Code 112 therefore carries "OMP"
                    // twice: " OMP (SUB_STATE_POLICY) OMP Chan Alloc Mode:Power Up: FIRST FROM THE
                    // CL UL".
                    causeCodeDescription += "OMP ";
                    if (112 <= causeCode && causeCode <= 119)
                    {
                        causeCodeDescription += "Chan Alloc Mode:";
                        if (112 <= causeCode && causeCode <= 115)
                        {
                            causeCodeDescription += "Power Up:";
                            switch (causeCode)
                            {
                                case 112:
                                    causeCodeDescription += " FIRST FROM THE CL UL";
                                    break;
                                case 113:
                                    causeCodeDescription += "NORM FROM SUBPR";
                                    break;
                                case 114:
                                    causeCodeDescription += " FIRST FROM THE NRT DL";
                                    break;
                                case 115:
                                    causeCodeDescription += " RESERVED (IGNORE)";
                                    break;
                            }
                        }
                        else if (116 <= causeCode && causeCode <= 119)
                        {
                            // Code 117 yields " OMP (SUB_STATE_POLICY) OMP Chan Alloc Mode: Power
                            // Down NORM FROM SUBPR". The leaf joins the label with a space only
                            // because this label has none at its end.
                            causeCodeDescription += " Power Down";
                            {
                                var localCauseCode = causeCode;
                                switch (localCauseCode)
                                {
                                    case 116:
                                        causeCodeDescription += " FIRST FROM THE CL UL";
                                        break;
                                    case 117:
                                        causeCodeDescription += "NORM FROM SUBPR";
                                        break;
                                    case 118:
                                        causeCodeDescription += " FIRST FROM THE NRT DL";
                                        break;
                                    case 119:
                                        causeCodeDescription += " RESERVED (IGNORE)";
                                        break;
                                }
                            }
                        }
                    }
                    else if (120 <= causeCode && causeCode <= 127)
                    {
                        // Code 120 yields " OMP (SUB_STATE_POLICY) OMP PC(Power Control)Zone:Power
                        // Up: FIRST FROM THE CL UL".
                        causeCodeDescription += "PC(Power Control)Zone:";
                        if (120 <= causeCode && causeCode <= 123)
                        {
                            causeCodeDescription += "Power Up:";
                            switch (causeCode)
                            {
                                case 120:
                                    causeCodeDescription += " FIRST FROM THE CL UL";
                                    break;
                                case 121:
                                    causeCodeDescription += "NORM FROM SUBPR";
                                    break;
                                case 122:
                                    causeCodeDescription += " FIRST FROM THE NRT DL";
                                    break;
                                case 123:
                                    causeCodeDescription += " RESERVED (IGNORE)";
                                    break;
                            }
                        }
                        else if (124 <= causeCode && causeCode <= 127)
                        {
                            // Code 127 is the highest code that gets any text, yielding " OMP
                            // (SUB_STATE_POLICY) OMP PC(Power Control)Zone: Power Down RESERVED
                            // (IGNORE)".
                            causeCodeDescription += " Power Down";
                            {
                                var localCauseCode = causeCode;
                                switch (localCauseCode)
                                {
                                    case 124:
                                        causeCodeDescription += " FIRST FROM THE CL UL";
                                        break;
                                    case 125:
                                        causeCodeDescription += "NORM FROM SUBPR";
                                        break;
                                    case 126:
                                        causeCodeDescription += " FIRST FROM THE NRT DL";
                                        break;
                                    case 127:
                                        causeCodeDescription += " RESERVED (IGNORE)";
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            // Codes 10, 11 and 128–65535 reach this point with nothing appended and return an
            // empty string. Code 24 returns only its group and zone labels.
            return causeCodeDescription;
        }
    }
}

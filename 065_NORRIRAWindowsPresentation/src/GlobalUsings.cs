// Written: the driver these controls edit (048, NORRIRA.Equipment.MIVOTO) is one code base whose namespaces stand under
// two names (NORRIRA.Equipment.EMP.* and NORRIRA.Equipment.MIVOTO.*, same sub-namespaces); a control of one tree uses
// the other tree's types by their simple names. These usings join the two trees for this part's files, as 048's own
// GlobalUsings.cs does for the driver.
global using NORRIRA.Equipment.EMP.Settings;
global using NORRIRA.Equipment.EMP.TVP.Additions;
global using NORRIRA.Equipment.EMP.TVP.CommonControl;
global using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;
global using NORRIRA.Equipment.EMP.TVP.Enums;
global using NORRIRA.Equipment.MIVOTO.Settings;
global using NORRIRA.Equipment.MIVOTO.TVP.Additions;
global using NORRIRA.Equipment.MIVOTO.TVP.CommonControl;
global using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;
global using NORRIRA.Equipment.MIVOTO.TVP.Enums;

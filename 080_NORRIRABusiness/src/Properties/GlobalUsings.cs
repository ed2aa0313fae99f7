// The files of this part read Resources from NORRIRA.Business.Properties; several name no using for it.
global using NORRIRA.Business.Properties;

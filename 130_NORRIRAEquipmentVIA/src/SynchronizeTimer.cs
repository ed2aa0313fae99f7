// The VIA driver's timers are the synchronize timer the Pelrebex driver (221) holds: the same class, which each driver
// shipped a copy of (this one's copy stood nowhere).
global using SynchronizeTimer = NORRIRA.Equipment.Pelrebex.SynchronizeTimer;

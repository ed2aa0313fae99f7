/*
 * Writes one map: its name and altitude, and its image and tab file imported from paths.
 */
using System;
using NORRIRA.Business.Positioning;

namespace NORRIRA.Domain.Route.RealTime
{
    public interface IMapWriter
    {
        void SetName(string name);

        void SetAltitude(Altitude altitude);

        void ImportImage(Uri path);

        void ImportTabfile(Uri path);
    }
}

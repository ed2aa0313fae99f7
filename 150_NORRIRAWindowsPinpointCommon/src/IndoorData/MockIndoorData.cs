/*
 * Indoor data prefilled with two sample buildings at identical coordinates; the first holds one
 * layout plan whose image points to a test file under the executing assembly's folder.
 */
using System.IO;
using System.Reflection;
using NORRIRA.Business.Positioning;

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    public class MockIndoorData : IndoorData
    {
        public MockIndoorData()
        {
            var building1 = new Building()
                {
                    Name = "MockBuilding1",
                    Address = "Somewhere 123",
                    Latitude = new Latitude(12.12345),
                    Longitude = new Longitude("65.4321")
                };
            var building2 = new Building()
            {
                Name = "MockBuilding2",
                Address = "Somewhere Else 123",
                Latitude = new Latitude(12.12345),
                Longitude = new Longitude("65.4321")
            };

            Buildings.Add(building1);
            Buildings.Add(building2);

            var layoutPlanPocket = new LayoutPlan();
            building1.LayoutPlans.Add(layoutPlanPocket);

            // This is the directory of the loaded assembly, so the image path follows wherever the
            // binaries are deployed.
            string assemblyPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string imagePath = assemblyPath + @"\TestFiles\OK\Pocket11\2011-11-14_12.44.17\mapdata\0\Plan1.jpg";
            // Only a FileInfo is created here, and whether the file exists is not checked.
            layoutPlanPocket.Image = new FileInfo(imagePath);
        }
    }
}

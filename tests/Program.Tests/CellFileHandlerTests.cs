using System;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.Business;
using NORRIRA.Domain.CellFileHandler;
using Xunit;

namespace Program.Tests
{
    public class CellFileHandlerTests : IDisposable
    {
        private readonly string directory = Path.Combine(Path.GetTempPath(), "CellFileHandlerTests_" + Guid.NewGuid().ToString("N"));

        public CellFileHandlerTests()
        {
            Directory.CreateDirectory(directory);
        }

        public void Dispose()
        {
            Directory.Delete(directory, true);
        }

        private static string GsmCell(string name, string arfcn, int ci)
        {
            return "<Cell><Name>" + name + "</Name>"
                + "<PRIBENIA><GALSAREN>240</GALSAREN><MNC>5</MNC><Lac>1001</Lac><Ci>" + ci + "</Ci></PRIBENIA>"
                + "<BSIC><Ncc>3</Ncc><Bcc>4</Bcc></BSIC>"
                + "<ChannelInformation><BCCH><Arfcn>" + arfcn + "</Arfcn><Band>1800</Band></BCCH></ChannelInformation>"
                + "</Cell>";
        }

        // Loads the file the way the options panel does: the handler that the domain module registers.
        private ICellFileHandler Load(string fileName, params string[] cells)
        {
            var path = Path.Combine(directory, fileName);
            File.WriteAllText(path, "<?xml version=\"1.0\"?><NorriraCellExport><GeneratedDate>2020-01-01</GeneratedDate>"
                + "<Technology><CellList>" + string.Concat(cells) + "</CellList></Technology></NorriraCellExport>");
            var container = new UnityContainer();
            new NORRIRA.CellFileHandler.DomainModule().InitModule(container);
            var handler = container.Resolve<ICellFileHandler>();
            handler.LoadCellFiles(new[] { path }, ",", directory);
            return handler;
        }

        [Fact]
        public void XmlCellFileIsReadIntoCellsThatCanBeSearched()
        {
            var handler = Load("cells.xcel", GsmCell("North", "600", 11), GsmCell("South", "610", 12));

            Assert.Equal(new[] { "North", "South" }, handler.LoadedCells.Select(c => c.Cellname).ToArray());
            var north = handler.LoadedCells[0];
            Assert.True(north.IsGsmCell);
            Assert.Equal("GSM 1800", north.Band.Name);
            var found = handler.SearchCellFromPribenia(new MobileCountryCode(240), new MobileNetworkCode(5),
                new LocationAreaCode(1001), new GsmCellIdentity(12));
            Assert.Equal("South", found.Cellname);
            // The file names no schema, so it is read unvalidated and says so.
            Assert.Equal(new[] { CellFileErrorValue.NoXmlSchemaFound }, handler.Errors.Select(e => e.Error).ToArray());
        }

        [Fact]
        public void BadValuesAndRepeatedNamesAreReportedAndOtherCellsStillRead()
        {
            var handler = Load("bad.xcel", GsmCell("North", "600", 11), GsmCell("North", "620", 13), GsmCell("East", "x1", 14));

            var errors = handler.Errors.Select(e => e.Error).ToList();
            Assert.Contains(CellFileErrorValue.CellnameNotUnique, errors);
            Assert.Contains(CellFileErrorValue.FormatException, errors);
            Assert.Contains("North", handler.LoadedCells.Select(c => c.Cellname));
        }

        [Fact]
        public void FilesOfUnknownTypeOrMissingAreReportedNotLoaded()
        {
            var other = Path.Combine(directory, "cells.txt");
            File.WriteAllText(other, "x");
            var handler = new NORRIRA.CellFileHandler.CellFileHandler();
            handler.LoadCellFiles(new[] { other, Path.Combine(directory, "none.xcel") }, ",", directory);

            Assert.Empty(handler.LoadedCellFiles);
            Assert.Equal(new[] { CellFileErrorValue.UnknownFileType, CellFileErrorValue.FileNotFound },
                handler.Errors.Select(e => e.Error).ToArray());
        }
    }
}

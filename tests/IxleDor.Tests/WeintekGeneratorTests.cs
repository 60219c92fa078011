/*
 * Feeds the Weintek generator hand-written .SYM lines of colon-separated fields. It then checks
 * the CSV rows written beside the file and the type counts put into the main window's tray text.
 * The generator is opened through the main window's menu item, and przetworzPlikSYM then converts
 * the file for a given channel name. The tests cover plain rows, area remapping with bools in 0x
 * mode, and lines that are skipped or that stop the conversion.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxleDor.Tests
{
    public class WeintekGeneratorTests
    {
        /// <summary>Writes a .SYM file of these lines and opens the generator from the main window.</summary>
        private static Weintek_generator OpenGenerator(out global::IxleDor.IxleDor main, out string sym, params string[] lines)
        {
            TestEnvironment.Init();
            // A GUID name keeps each test's .SYM file and CSV apart.
            sym = Path.Combine(Path.GetTempPath(), "ixledor-" + System.Guid.NewGuid().ToString("N") + ".SYM");
            File.WriteAllLines(sym, lines);
            main = TestEnvironment.OpenMainWindow();
            main.menuCSVgenerator.PerformClick();
            // Returns the form of this type opened last, or null if the click opened none.
            return TestEnvironment.OpenForm<Weintek_generator>();
        }

        [Fact]
        public void GeneratorOpenedFromMainWindowWritesCsvBesideSym()
        {
            var generator = OpenGenerator(out var main, out string sym,
                "; komentarz",
                ".Main.Speed:INT:0:10:0:16#0000",
                ".Main.Start:BOOL:1:35:0:16#0000",
                ".Main.Out:BOOL:2:5:1:16#0000",
                ".Main.Buf:ARRAY [0..9] OF INT:0:20:0:16#0000");
            Assert.NotNull(generator);
            // The menu item is hidden while the generator is open.
            Assert.False(main.menuCSVgenerator.Visible);

            // The comment line and the ARRAY line give no row; the CSV takes the .SYM file's name
            // with the extension CSV.
            generator.przetworzPlikSYM(sym, "WAGO");

            Assert.Equal(new[]
            {
                "Main_Speed,WAGO,4x,12293,,Undesignated",
                "Main_Start,WAGO,4x_Bit,203,,Undesignated",
                "Main_Out,WAGO,4x_Bit,51408,,Undesignated",
            }, File.ReadAllLines(Path.ChangeExtension(sym, "CSV")));
            // The tray text counts the converted lines per type: one INT and two BOOLs.
            Assert.Contains("INT:\t\t1", main.ikonaTray);
            Assert.Contains("BOOL:\t\t2", main.ikonaTray);
            generator.Close();
            main.Close();
        }
    
        [Fact]
        public void AddressRulesRemapEachAreaAndWriteBoolsIn0xMode()
        {
            var generator = OpenGenerator(out var main, out string sym,
                ".I1:INT:1:600:0:16#0000",
                ".I2:INT:1:1200:0:16#0000",
                ".Q1:INT:2:200:0:16#0000",
                ".Q2:INT:2:600:0:16#0000",
                ".Q3:INT:2:1200:0:16#0000",
                ".M1:INT:3:7:0:16#0000",
                ".X1:INT:4:10:0:16#0000",
                ".B1:BOOL:1:35:0:16#0000",
                ".B2:BOOL:0:35:0:16#0000",
                ".P1:POINTER TO INT:0:2:0:16#0000");
            // Ticking 0x mode makes the bools come out as 0x rows, and the choice is saved to
            // settings, as checked below.
            NvSnifferTests.Field<CheckBox>(generator, "checkBox_bool_0x").Checked = true;

            generator.przetworzPlikSYM(sym, "KAN");

            // Eight of the ten lines give rows; X1 and P1 give none, and the tray reports one
            // under INNE and one under Pominięto.
            Assert.Equal(new[]
            {
                "I1,KAN,4x,812,,Undesignated",
                "I2,KAN,4x,24664,,Undesignated",
                "Q1,KAN,4x,612,,Undesignated",
                "Q2,KAN,4x,300,,Undesignated",
                "Q3,KAN,4x,28760,,Undesignated",
                "M1,KAN,4x,12291,,Undesignated",
                "B1,KAN,0x,35,,Undesignated",
                "B2,KAN,0x,12323,,Undesignated",
            }, File.ReadAllLines(Path.ChangeExtension(sym, "CSV")));
            Assert.Contains("INNE: 1", main.ikonaTray);
            Assert.Contains("Pominięto:\t1", main.ikonaTray);
            Assert.Equal("0x", new myApplicationSettings.MySettings().loadMyAppSettings().Setting_Weintek_AdresacjaBool);
            generator.Close();
            main.Close();
        }

        [Fact]
        public void LinesWithoutHexValueAreSkippedAndALineThatFailsReleasesTheCsv()
        {
            // The empty line and the line without a sixth field give no row, so the INT count is
            // two.
            var generator = OpenGenerator(out var main, out string sym,
                ".A:INT:0:10:0:16#0000",
                "",
                ".B:INT:0:12:0",
                ".C:INT:0:14:0:16#0000");
            string csv = Path.ChangeExtension(sym, "CSV");

            generator.przetworzPlikSYM(sym, "WAGO");
            Assert.Equal(new[] { "A,WAGO,4x,12293,,Undesignated", "C,WAGO,4x,12295,,Undesignated" }, File.ReadAllLines(csv));
            Assert.Contains("INT:\t\t2", main.ikonaTray);

            // Too few fields end the conversion; the next conversion still writes the CSV.
            File.WriteAllLines(sym, new[] { ".A:INT:0:10:0:16#0000", ".B:INT:16#0000" });
            // This run stops at the short line; the next run must still be able to write the CSV,
            // which then holds only C's row.
            generator.przetworzPlikSYM(sym, "WAGO");
            File.WriteAllLines(sym, new[] { ".C:INT:0:14:0:16#0000" });
            generator.przetworzPlikSYM(sym, "WAGO");
            Assert.Equal(new[] { "C,WAGO,4x,12295,,Undesignated" }, File.ReadAllLines(csv));
            generator.Close();
            main.Close();
        }
    }
}

using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxleDor.Tests
{
    public class WeintekGeneratorTests
    {
        [Fact]
        public void GeneratorOpenedFromMainWindowWritesCsvBesideSym()
        {
            TestEnvironment.Init();
            string sym = Path.Combine(Path.GetTempPath(), "ixledor-" + System.Guid.NewGuid().ToString("N") + ".SYM");
            File.WriteAllLines(sym, new[]
            {
                "; komentarz",
                ".Main.Speed:INT:0:10:0:16#0000",
                ".Main.Start:BOOL:1:35:0:16#0000",
                ".Main.Out:BOOL:2:5:1:16#0000",
                ".Main.Buf:ARRAY [0..9] OF INT:0:20:0:16#0000",
            });
            var main = new global::IxleDor.IxleDor();
            main.Show();
            main.menuCSVgenerator.PerformClick();
            var generator = TestEnvironment.OpenForm<Weintek_generator>();
            Assert.NotNull(generator);
            Assert.False(main.menuCSVgenerator.Visible);

            generator.przetworzPlikSYM(sym, "WAGO");

            Assert.Equal(new[]
            {
                "Main_Speed,WAGO,4x,12293,,Undesignated",
                "Main_Start,WAGO,4x_Bit,203,,Undesignated",
                "Main_Out,WAGO,4x_Bit,51408,,Undesignated",
            }, File.ReadAllLines(Path.ChangeExtension(sym, "CSV")));
            Assert.Contains("INT:\t\t1", main.ikonaTray);
            Assert.Contains("BOOL:\t\t2", main.ikonaTray);
            generator.Close();
            main.Close();
        }
    }
}

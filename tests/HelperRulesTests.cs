using System.Drawing;
using System.IO;
using WelsaTro;
using Xunit;

namespace Tests
{
    public class HelperRulesTests
    {
        [Fact]
        public void IniReadsTheDefaultSectionAndFallsBackToDefaults()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "[Other]\npercent=10\n[IDChipReader]\npercent=85\nwcFaceIdx=abc\nenableDeleteFailedPerson=true\n");
            TGMTini ini = TGMTini.GetInstance();
            ini.LoadConfig(path);
            ini.DefaultSection = "IDChipReader";

            Assert.Equal(85, ini.ReadInt("percent", 70));
            Assert.Equal(-1, ini.ReadInt("wcFaceIdx", -1));
            Assert.Equal(3, ini.ReadInt("missing", 3));
            Assert.True(ini.ReadBool("enableDeleteFailedPerson", false));
            Assert.Equal(@"images\", ini.ReadString("imageDir", @"images\"));
        }

        [Fact]
        public void RemoveVNaccentDropsAccentsAndTheCrossedD()
        {
            Assert.Equal("Nguyen Duc Thang dang", TGMTutil.RemoveVNaccent("Nguyễn Đức Thắng đang"));
        }

        [Fact]
        public void ColTurnsLettersIntoColumnNumbers()
        {
            Assert.Equal(1, TGMTexcel.Col("A"));
            Assert.Equal(26, TGMTexcel.Col("Z"));
            Assert.Equal(28, TGMTexcel.Col("AB"));
        }

        [Fact]
        public void ExpandGrowsAboutTheCentreAndStaysInsideTheImage()
        {
            Assert.Equal(new Rectangle(25, 25, 150, 150), TGMTtransform.Expand(new Size(400, 400), new Rectangle(50, 50, 100, 100), 1.5f));
            Assert.Equal(new Rectangle(0, 0, 125, 125), TGMTtransform.Expand(new Size(400, 400), new Rectangle(0, 0, 100, 100), 1.5f));
        }
    }
}

using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DataSheetSearch;
using Xunit;

namespace DatasheetNavigator.Tests
{
    public class SettingsFileTests : ProgramTest
    {
        [Fact]
        public void ConfigFileFallsBackToDefaultsForBlankValuesAndGivesNullForUnknownKeys()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
            Assert.Equal("sch", new ConfigFile().GetConfig("InterfaceLanguage"));
            Assert.Contains("InterfaceLanguage=sch", File.ReadAllText(IniPath));

            File.WriteAllText(IniPath, "[SystemParameter]\r\nDSNID=ABC\r\nRecordPerPage=  \r\n");
            ConfigFile config = new ConfigFile();
            Assert.Equal("ABC", config.GetConfig("DSNID"));
            Assert.Equal("", config.GetConfig("Favorites"));
            Assert.Equal("", config.GetConfig("RecordPerPage"));
            Assert.Equal("10", config.GetConfig("RecordPerPage", false));
            Assert.Null(config.GetConfig("NoSuchKey"));

            config.SetConfig("RecordPerPage", "5");
            config.SetConfig("RecordPerPage", " ");
            Assert.Equal("10", config.GetConfig("RecordPerPage", false));
        }

        [Fact]
        public void LangFileReadsTheChosenLanguageWithItsImages()
        {
            Directory.CreateDirectory(SettingsFolder);
            ConfigFile config = new ConfigFile();
            config.SetConfig("InterfaceLanguage", "sch");
            LangFile lang = new LangFile(config);
            Assert.Equal("设置", lang.GetText("Settings"));
            Assert.Equal(new Size(69, 26), lang.GetImage("SaveImage").Size);
        }

        [Fact]
        public void LangFileGivesTheKeyForAMissingTextAndEmptyTextForAKeyTheTranslationLacks()
        {
            // A made-up translation saved as UTF-16LE, as Windows tools save it; it lacks Save.
            string strFolder = Path.Combine(AppData, "run");
            Directory.CreateDirectory(Path.Combine(strFolder, "languages"));
            File.WriteAllText(Path.Combine(strFolder, "languages", "dsn_xx.ini"), "[language]\r\n Settings = Einstellungen \r\nabout=Über\r\n", Encoding.Unicode);
            Environment.CurrentDirectory = strFolder;
            Directory.CreateDirectory(SettingsFolder);
            ConfigFile config = new ConfigFile();
            config.SetConfig("InterfaceLanguage", "xx");

            LangFile lang = new LangFile(config);
            Assert.Equal("Einstellungen", lang.GetText("Settings"));
            Assert.Equal("Über", lang.GetText("About"));
            Assert.Equal("", lang.GetText("Save"));
            Assert.Equal("NoSuchKey", lang.GetText("NoSuchKey"));
        }

        [Fact]
        public void IniFileReadsWritesAndFindsRepeatedKeys()
        {
            string strPath = Path.Combine(AppData, "paths.ini");
            File.WriteAllText(strPath, "[SystemParameter]\r\nLanguageFilePath=dsn_sch.ini\r\n[Files]\r\nFile=c:\\a.pdf\r\nFile=\r\nFile=c:\\b.pdf\r\n");
            IniFile ini = new IniFile(strPath);
            Assert.Equal("dsn_sch.ini", ini.LanguageFilePath);

            Assert.Equal(2, ini.ReadPathCount("file"));
            Assert.Equal("c:\\a.pdf", ini.ReadPathName("File", 1));
            Assert.Equal("c:\\b.pdf", ini.ReadPathName("File", 3));
            Assert.Equal(3, ini.ReadPathRowNumber("File", "c:\\b.pdf"));
            Assert.Equal(1, ini.ReadPathRowNumber("File", "c:\\a.pdf"));

            ini.IniWriteValue("Files", "Long", new string('x', 600));
            ini.IniWriteValue("files", "LONG", new string('y', 600));
            Assert.Equal(new string('y', 511), ini.IniReadValue("Files", "Long"));
            ini.IniWriteValue("Files", "Long", null);
            Assert.Equal("", ini.IniReadValue("Files", "Long"));
            Assert.Equal("[Files]", File.ReadAllLines(strPath)[2]);
            Assert.Equal(0, ini.ReadPathRowNumber("File", "c:\\c.pdf"));
        }

        [Fact]
        public void IniFileWritesDefaultsToTheTempFileAndRestoresTheSettingsFileFromIt()
        {
            IniFile first = new IniFile();
            Assert.Equal(32, first.IniReadValue(first.Section, "DSNID").Length);
            Assert.Equal("10", first.IniReadValue(first.Section, "RecordPerPage"));
            first.IniWriteValue(first.Section, "Favorites", "EEPW");
            Assert.False(File.Exists(IniPath));

            IniFile next = new IniFile();
            Assert.True(File.Exists(IniPath));
            Assert.Equal("EEPW", next.IniReadValue(next.Section, "Favorites"));
            Assert.Equal("dsn_eng.ini", next.LanguageFilePath);

            next.IniWriteValue(next.Section, "LanguageFilePath", "dsn_sch.ini");
            Assert.Equal("dsn_sch.ini", new IniFile().LanguageFilePath);
        }

        [Fact]
        public void OlderSettingsDialogShowsTheSitesAndHandsBackTheChoices()
        {
            string strPath = Path.Combine(AppData, "older.ini");
            File.WriteAllText(strPath, "[SystemParameter]\r\nInterfaceLanguage=sch\r\nFavorites=EEPW\r\nRecordPerPage=15\r\n");
            IniFile ini = new IniFile(strPath);
            string[,] aryWebsites = { { "0PDF", "0PDF.com", "1" }, { "EEPW", "EEPW.com.cn", "2" }, { "DigChip", "DigChip.com", "3" } };
            // Without LanguageFilePath the dialogs read the English file in the settings folder.
            Directory.CreateDirectory(SettingsFolder);
            File.WriteAllText(Path.Combine(SettingsFolder, "dsn_eng.ini"), "[Language]\r\nSourceWebsite=My sites\r\n");

            using (frmSetting2 setting = new frmSetting2(aryWebsites, new LangFile(Path.Combine("languages", "dsn_sch.ini")), ini))
            {
                Assert.Equal("常用网站", Find<Label>(setting, "lblSourceWebsite").Text);
            }
            using (frmSetting2 setting = new frmSetting2(aryWebsites, null, ini))
            {
                Assert.Equal("My sites", Find<Label>(setting, "lblSourceWebsite").Text);
            }

            frmSetting2 older = new frmSetting2(aryWebsites, ini);
            older.Show();
            Assert.Equal("My sites", Find<Label>(older, "lblSourceWebsite").Text);
            Assert.Equal("EEPW.com.cn", Find<Label>(older, "lblWebLink02").Text);
            Assert.True(Find<CheckBox>(older, "chxWebLink02").Checked);
            Assert.False(Find<CheckBox>(older, "chxWebLink01").Checked);
            Assert.True(Find<CheckBox>(older, "chxWebLink03").Visible);
            Assert.False(Find<CheckBox>(older, "chxWebLink04").Visible);
            Assert.Equal(" 15", Find<ComboBox>(older, "cbxRecordPerPage").Text);
            Assert.True(Find<RadioButton>(older, "rbSCH").Checked);
            Assert.False(older.Region.IsVisible(0, 0));

            Find<CheckBox>(older, "chxWebLink03").Checked = true;
            Find<RadioButton>(older, "rbENG").Checked = true;
            Click(Find<PictureBox>(older, "pbxSave"));
            Assert.True(older.IsSave);
            Assert.Equal("EEPW,DigChip", older.Favorites);
            Assert.Equal("15", older.RecordPerPage);
            Assert.Equal("eng", older.InterfaceLanguage);
            Assert.Equal("dsn_eng.ini", older.LanguageFilePath);
        }
    }
}

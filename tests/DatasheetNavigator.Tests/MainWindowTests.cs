using System;
using System.IO;
using System.Windows.Forms;
using DatasheetSearch;
using DataSheetSearch;
using Microsoft.Win32;
using Xunit;

namespace DatasheetNavigator.Tests
{
    public class MainWindowTests : ProgramTest
    {
        [Fact]
        public void FirstStartWritesTheDefaultsAndALaterStartReadsThemBack()
        {
            string strDSNID;
            using (frmDatasheetSearch main = new frmDatasheetSearch())
            {
                strDSNID = main.configFile.GetConfig("DSNID");
                Assert.Equal(32, strDSNID.Length);
                Assert.Equal(new[] { "[SystemParameter]", "DSNID=" + strDSNID, "InterfaceLanguage=eng", "Favorites=", "RecordPerPage=10" },
                             File.ReadAllLines(IniPath));
                Assert.Equal("Settings", Find<Button>(main, "btnSetting").Text);
            }
            File.WriteAllText(IniPath, File.ReadAllText(IniPath).Replace("Favorites=", "Favorites=EEPW"));

            using (frmDatasheetSearch main = new frmDatasheetSearch())
            {
                Assert.Equal(strDSNID, main.configFile.GetConfig("DSNID"));
                Assert.Equal("EEPW", main.configFile.GetConfig("Favorites"));
            }
        }

        [Fact]
        public void SavedSettingsAreStoredSwitchTheLanguageAndAreTickedAfterARestart()
        {
            using (frmDatasheetSearch main = new frmDatasheetSearch())
            {
                WithDialog<frmSetting>(() => Click(Find<Button>(main, "btnSetting")), setting =>
                {
                    Find<CheckBox>(setting, "cb_fav_0PDF").Checked = true;
                    Find<CheckBox>(setting, "cb_fav_DigChip").Checked = true;
                    Find<ComboBox>(setting, "cbxRecordPerPage").SelectedItem = " 20";
                    Find<RadioButton>(setting, "rbSCH").Checked = true;
                    Click(Find<PictureBox>(setting, "pbxSave"));
                });
                string strIni = File.ReadAllText(IniPath);
                Assert.Contains("Favorites=0PDF,DigChip\r\n", strIni);
                Assert.Contains("RecordPerPage=20\r\n", strIni);
                Assert.Contains("InterfaceLanguage=sch\r\n", strIni);
                Assert.Equal("设置", Find<Button>(main, "btnSetting").Text);
                Assert.Equal("数据手册导航", main.Text);
            }

            using (frmDatasheetSearch main = new frmDatasheetSearch())
            {
                Assert.Equal("关于", Find<Button>(main, "btnAbout").Text);
                WithDialog<frmSetting>(() => Click(Find<Button>(main, "btnSetting")), setting =>
                {
                    Assert.True(Find<CheckBox>(setting, "cb_fav_0PDF").Checked);
                    Assert.True(Find<CheckBox>(setting, "cb_fav_DigChip").Checked);
                    Assert.False(Find<CheckBox>(setting, "cb_fav_EEPW").Checked);
                    Assert.Equal(" 20", Find<ComboBox>(setting, "cbxRecordPerPage").Text);
                    Assert.True(Find<RadioButton>(setting, "rbSCH").Checked);
                    Assert.Equal("常用网站", Find<Label>(setting, "lblSourceWebsite").Text);
                    Click(Find<PictureBox>(setting, "pbxCancel"));
                });
            }
        }

        [Fact]
        public void CancelInSettingsStoresNothing()
        {
            using (frmDatasheetSearch main = new frmDatasheetSearch())
            {
                main.configFile.SetConfig("RecordPerPage", "abc");
                string strBefore = File.ReadAllText(IniPath);
                WithDialog<frmSetting>(() => Click(Find<Button>(main, "btnSetting")), setting =>
                {
                    Assert.Equal(" 10", Find<ComboBox>(setting, "cbxRecordPerPage").Text);
                    Assert.False(setting.Region.IsVisible(0, 0));
                    Find<CheckBox>(setting, "cb_fav_EEPW").Checked = true;
                    Find<RadioButton>(setting, "rbSCH").Checked = true;
                    Click(Find<PictureBox>(setting, "pbxCancel"));
                });
                Assert.Equal(strBefore, File.ReadAllText(IniPath));
                Assert.Equal("", main.configFile.GetConfig("Favorites"));
                Assert.Equal("Settings", Find<Button>(main, "btnSetting").Text);
            }
        }

        [Fact]
        public void AboutShowsTheVersionAndThisYearInARoundedWindow()
        {
            using (frmDatasheetSearch main = new frmDatasheetSearch())
            {
                WithDialog<frmAbout>(() => Click(Find<Button>(main, "btnAbout")), about =>
                {
                    Assert.Equal("Version 1.0.0", Find<Label>(about, "lblVersion").Text);
                    Assert.Equal("Copyright © " + DateTime.Now.Year + " PelteNia.com", Find<Label>(about, "lblCopyright").Text);
                    Assert.False(about.Region.IsVisible(0, 0));
                    Assert.True(about.Region.IsVisible(about.Width / 2, about.Height / 2));
                    Click(Find<PictureBox>(about, "pbxOK"));
                    Assert.Equal(DialogResult.OK, about.DialogResult);
                });
            }
        }

        [Fact]
        public void WithoutTheRuntimeTheFirstShowAsksAboutWebView2()
        {
            using (frmDatasheetSearch main = new frmDatasheetSearch())
            {
                WithDialog<frmInnerMessageBox>(() => main.Show(), box =>
                {
                    Assert.Equal("WebView2 Installation", Find<Label>(box, "lbl_title").Text);
                    Assert.Equal("Continue?", Find<Label>(box, "lbl_contentText").Text);
                    Assert.False(box.Region.IsVisible(0, 0));
                    Click(Find<PictureBox>(box, "pb_cancelBtn"));
                    Assert.Equal(DialogResult.Cancel, box.DialogResult);
                });
                Assert.True(main.Visible);

                using (frmInnerMessageBox box = new frmInnerMessageBox(main))
                {
                    Click(Find<PictureBox>(box, "pb_okBtn"));
                    Assert.Equal(DialogResult.OK, box.DialogResult);
                }
            }
        }

        [Fact]
        public void TheRuntimeCountsAsInstalledWhenItsClientKeyHoldsAVersion()
        {
            const string strKey = @"Software\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}";
            Assert.False(frmDatasheetSearch.IsWebView2Installed());
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(strKey))
                {
                    key.SetValue("pv", "");
                }
                Assert.False(frmDatasheetSearch.IsWebView2Installed());
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(strKey))
                {
                    key.SetValue("pv", "131.0.2903.112");
                }
                Assert.True(frmDatasheetSearch.IsWebView2Installed());
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(strKey, false);
            }
        }
    }
}

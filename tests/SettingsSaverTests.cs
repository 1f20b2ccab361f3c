/*
 * These tests check that Settings.ini survives a round trip through the form's four switches and
 * its save button. A value of exactly 1 turns a switch on, and saving writes all four keys as 0 or
 * 1 in a fixed order. The constructor and Dispose wrap each test in a throwaway directory, so
 * relative file names land there. The last test calls IniFile directly.
 */
using System;
using System.IO;
using Image_Sorter;
using Xunit;

namespace ImageSorter.Tests
{
    /// <summary>
    /// Each test runs in a fresh temporary working directory, where the form finds Settings.ini.
    /// The tests of this class run one after another, as they change the working directory.
    /// </summary>
    public class SettingsSaverTests : IDisposable
    {
        /// <summary>
        /// This is captured at construction so Dispose can restore it; otherwise later tests would
        /// run from a deleted directory.
        /// </summary>
        private readonly string previousDirectory = Environment.CurrentDirectory;
        private readonly string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public SettingsSaverTests()
        {
            Directory.CreateDirectory(directory);
            // This must follow CreateDirectory, since setting the working directory to a missing
            // folder throws.
            Environment.CurrentDirectory = directory;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = previousDirectory;
            // Restoring the working directory first lets the recursive delete remove the folder
            // along with Settings.ini.
            Directory.Delete(directory, true);
        }

        [Fact]
        public void LoadTurnsOnOnlyTheSwitchesSavedAsOne()
        {
            // "ReportMaking=yes" shows that a value other than 1 leaves its switch off.
            File.WriteAllLines("Settings.ini", new[] { "LoginsPathSaving=1", "FromPathSaving=0", "ToPathSaving=1", "ReportMaking=yes" });

            AssertShownSwitches(true, false, true, false);
        }

        [Fact]
        public void SaveWritesAllFourSwitchesAndTheNextFormLoadsThem()
        {
            using (SettingsSaver form = new SettingsSaver())
            {
                // Showing the form raises Load with no file present, so all four switches start
                // off before two are checked.
                form.Show();
                form.FromPathSaving.Checked = true;
                form.ReportMaking.Checked = true;
                // The using block disposes the form before the file is read back.
                form.SaveSettings.PerformClick();
            }

            Assert.Equal(new[] { "LoginsPathSaving=0", "FromPathSaving=1", "ToPathSaving=0", "ReportMaking=1" }, File.ReadAllLines("Settings.ini"));
            AssertShownSwitches(false, true, false, true);
        }

        /// <summary>
        /// Shows a new form, which loads Settings.ini from its Load event, and checks its four switches.
        /// </summary>
        private static void AssertShownSwitches(bool logins, bool from, bool to, bool report)
        {
            using (SettingsSaver form = new SettingsSaver())
            {
                form.Show();

                Assert.Equal(new[] { logins, from, to, report },
                    new[] { form.LoginsPathSaving.Checked, form.FromPathSaving.Checked, form.ToPathSaving.Checked, form.ReportMaking.Checked });
            }
        }

        [Fact]
        public void IniFileReplacesOnlyTheKeysLineAndReadsMissingAsEmpty()
        {
            IniFile settings = new IniFile("Settings.ini");
            // No file exists yet, so Read returns an empty string rather than throwing.
            Assert.Equal("", settings.Read("ReportMaking"));

            // The "[Other]" line holds no key, yet the rewrite keeps it unchanged.
            File.WriteAllLines("Settings.ini", new[] { "LastFrom=/home/u/pics", "ReportMaking=0", "[Other]" });
            settings.Write("ReportMaking", "1");

            Assert.Equal(new[] { "LastFrom=/home/u/pics", "ReportMaking=1", "[Other]" }, File.ReadAllLines("Settings.ini"));
            Assert.Equal("", settings.Read("FromPathSaving"));
        }
    }
}

using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DatasheetNavigator.Tests
{
    /// <summary>
    /// Each test gets a new roaming AppData folder (Mono reads XDG_CONFIG_HOME), an English user
    /// interface and runs from the output folder, where languages/ lies, as the program is started.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        protected readonly string AppData = Path.Combine(Path.GetTempPath(), "dsn-test-" + Guid.NewGuid().ToString("N"));
        protected readonly string SettingsFolder;
        private readonly string oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        protected ProgramTest()
        {
            SettingsFolder = Path.Combine(AppData, "PelteNia.com", "Datasheet Navigator");
            Directory.CreateDirectory(AppData);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", AppData);
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
        }

        protected string IniPath => Path.Combine(SettingsFolder, "DatasheetNavigator.ini");

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Directory.Delete(AppData, true);
        }

        protected static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>A user's click, also on a PictureBox or on a button of a hidden form.</summary>
        protected static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs open, which shows a modal dialog of type T, and hands the dialog to use once it
        /// shows. A failure inside closes the dialog and is thrown here.
        /// </summary>
        protected static void WithDialog<T>(Action open, Action<T> use) where T : Form
        {
            Exception failure = null;
            bool seen = false;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                {
                    return;
                }
                timer.Stop();
                seen = true;
                try
                {
                    use(dialog);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                if (dialog.Visible)
                {
                    dialog.Close();
                }
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null)
            {
                throw new Exception("in the dialog", failure);
            }
            Assert.True(seen, typeof(T).Name + " was not shown");
        }
    }
}

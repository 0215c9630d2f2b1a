/*
 * Drives MainForm and its settings panel through private fields and methods reached by reflection,
 * against a local TestServer and a temporary folder created for each test. The constructor resets
 * the Settings.Default values the window reads, so each test starts from the same state.
 * Collections run through the collector that InitializeWebImageCollector sets up on the form, so
 * the form's answers to duplicate names and wrong extensions shape the saved files. The last test
 * saves a fresh Settings through a recording provider to see what reaches the store.
 */
using System;
using System.Configuration;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jp.Valdafen.ImgCollector.Forms;
using Jp.Valdafen.ImgCollector.Properties;
using Xunit;

namespace Jp.Valdafen.ImgCollector.Tests
{
    /// <summary>The main window's own handlers and the settings they join to.</summary>
    public class MainFormTests : IDisposable
    {
        readonly TestServer server = new TestServer();
        readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public MainFormTests()
        {
            Directory.CreateDirectory(folder);
            Settings.Default.IsUpgraded = true;
            Settings.Default.PrevVersion = typeof(MainForm).Assembly.GetName().Version.ToString();
            Settings.Default.AutoUpdateCheck = false;
            Settings.Default.Renumbering = false;
            Settings.Default.UseTextToFileName = false;
            Settings.Default.FileNumberDigit = 3;
            Settings.Default.InitialFileNumber = 1;
            Settings.Default.ExcludeFileFilter = "";
            Settings.Default.Extensions = ".gif|.jpg|.png";
            // Cleared so clipboard text left by other tests cannot reach the form.
            Clipboard.Clear();
        }

        public void Dispose()
        {
            server.Dispose();
            // The constructor always creates the folder, so it can be deleted without a check.
            Directory.Delete(folder, true);
        }

        static object Call(object owner, string method, params object[] args)
        {
            // Looks only at non-public instance methods. The name must be unique in the type, or
            // GetMethod throws on the ambiguity.
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>
        /// Each row presets the answer for a duplicate name. Retry keeps the old a.png and saves
        /// the new image as 002.png, Ignore overwrites a.png, and Cancel skips it and counts one
        /// canceled file.
        /// </summary>
        [Theory]
        [InlineData(DialogResult.Retry, new[] { "002.png", "a.png", "c.png" }, 0)]
        [InlineData(DialogResult.Ignore, new[] { "a.png", "c.png" }, 0)]
        [InlineData(DialogResult.Cancel, new[] { "a.png", "c.png" }, 1)]
        public void RememberedAnswersRenameKeepOrSkipTheFile(DialogResult answer, string[] expected, int skipped)
        {
            byte[] image = TestServer.Image(50, 40, ImageFormat.Png);
            server.Files["img/a.png"] = image;
            server.Files["img/c.jpg"] = image;
            server.AddPage("p.html", "<img src=\"img/a.png\"><img src=\"img/c.jpg\">");
            // An a.png with different content already in the folder forces the duplicate-name case
            // on the first image.
            File.WriteAllText(Path.Combine(folder, "a.png"), "old");

            using (MainForm form = new MainForm())
            {
                form.Show();
                Call(form, "InitializeWebImageCollector");
                typeof(MainForm).GetField("lastCommandOnFileNameDuplicated", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, answer);
                // c.jpg holds PNG bytes, so it hits the wrong-extension case; Retry there saves it
                // as c.png in every row.
                typeof(MainForm).GetField("lastCommandOnInvalidExtention", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, DialogResult.Retry);
                WebImgCollectorBase collector = FormTests.Field<WebImgCollectorBase>(form, "WebImgCollector");
                collector.Collect(server.Url("p.html"), folder);

                Assert.Equal(expected, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
                // Only Ignore leaves a.png holding the new image bytes; the other answers keep the
                // old text.
                Assert.Equal(answer == DialogResult.Ignore, File.ReadAllBytes(Path.Combine(folder, "a.png")).SequenceEqual(image));
                Assert.Equal(skipped, collector.CanceledFileCount);
            }
        }

        [Fact]
        public void F11OpensTheDetailPanelBeforeItWasEverOpened()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                ToolStripMenuItem item = FormTests.Field<ToolStripMenuItem>(form, "tsmiShowExtMenu");
                // The first click shows the panel although it was never opened before, and the
                // second hides it.
                item.PerformClick();
                Control panel = form.Controls.Find("pnlMain", false)[0].Controls.OfType<DetailSettingPanel>().Single();
                Assert.True(panel.Visible);

                item.PerformClick();
                Assert.False(panel.Visible);
            }
        }

        [Fact]
        public void PickedHistoryEntryStaysInTheBoxWhenItsParentIsStored()
        {
            string picked = Path.Combine(folder, "picked");
            using (MainForm form = new MainForm())
            {
                form.Show();
                // With the parent-folder option on, AddDestPath puts the parent (the folder plus a
                // trailing separator) at the top of the history. The box text stays on the picked
                // path.
                FormTests.Field<ToolStripMenuItem>(form, "tsmiSaveParentDestPath").Checked = true;
                ComboBox box = FormTests.Field<ComboBox>(form, "txtDestPath");
                box.Items.Insert(0, picked);
                box.SelectedIndex = 0;
                Call(form, "AddDestPath", box.Text);

                Assert.Equal(picked, box.Text);
                Assert.Equal(folder + Path.DirectorySeparatorChar, box.Items[0]);
            }
        }

        [Fact]
        public void MenuChecksShowTheirSettingsAndUpdateCheckIsWritten()
        {
            Settings.Default.SaveParentDestPathToHistory = false;
            using (MainForm form = new MainForm())
            {
                // The menu check is loaded from the setting when the form is built, even before it
                // is shown.
                Assert.False(FormTests.Field<ToolStripMenuItem>(form, "tsmiSaveParentDestPath").Checked);
                ToolStripMenuItem item = FormTests.Field<ToolStripMenuItem>(form, "tsmiAutoUpdateCheck");
                Assert.False(item.Checked);
                // Each click flips the check and writes AutoUpdateCheck at once.
                item.PerformClick();
                Assert.True(Settings.Default.AutoUpdateCheck);
                item.PerformClick();
                Assert.False(Settings.Default.AutoUpdateCheck);
            }
        }

        [Fact]
        public void DetailPanelShowsAndWritesTheSettings()
        {
            Settings.Default.ConnectionsCount = 3;
            Settings.Default.Extensions = ".png";
            // With UseDefaultPort false the panel shows Port 8080; setting Port to 0 later turns
            // UseDefaultPort back on.
            Settings.Default.UseDefaultPort = false;
            Settings.Default.Port = 8080;
            Settings.Default.Timeout = 2000;
            Settings.Default.CollectionDelay = 4;
            Settings.Default.ExcludeFileFilter = "banner";
            Settings.Default.SkipDuplicativeUrl = false;
            Settings.Default.UserAgent = "Agent/1";
            using (Form host = new Form())
            using (DetailSettingPanel panel = new DetailSettingPanel())
            {
                host.Controls.Add(panel);
                host.Show();
                Assert.Equal(3, panel.ConnectionCount);
                Assert.Equal(".png", panel.Extentions);
                Assert.Equal(8080, panel.Port);
                Assert.Equal(2000, panel.Timeout);
                Assert.Equal(4, panel.CollectionDelayTime);
                Assert.Equal("banner", panel.SkipUrl);
                Assert.False(panel.isSkipDuplicativeUrl);
                Assert.Equal("Agent/1", panel.UserAgent);

                panel.ConnectionCount = 5;
                panel.Extentions = ".gif|.png";
                panel.Port = 0;
                panel.Timeout = 3000;
                panel.CollectionDelayTime = 1;
                panel.SkipUrl = "ads";
                panel.isSkipDuplicativeUrl = true;
                // The default-agent button writes Constraints.DefaultUserAgent into the settings.
                FormTests.Field<Button>(panel, "btnDefaultAgent").PerformClick();

                // Each panel property writes through to Settings.Default at once, with no separate
                // save step.
                Assert.Equal(5, Settings.Default.ConnectionsCount);
                Assert.Equal(".gif|.png", Settings.Default.Extensions);
                Assert.True(Settings.Default.UseDefaultPort);
                Assert.Equal(3000, Settings.Default.Timeout);
                Assert.Equal(1, Settings.Default.CollectionDelay);
                Assert.Equal("ads", Settings.Default.ExcludeFileFilter);
                Assert.True(Settings.Default.SkipDuplicativeUrl);
                Assert.Equal(Constraints.DefaultUserAgent, Settings.Default.UserAgent);
            }
        }

        [Fact]
        public void UpdateCheckNamesThePageOnlyForANewerVersion()
        {
            server.Files["newer.txt"] = System.Text.Encoding.UTF8.GetBytes("# comment\n99.0\nhttp://example.test/get\n");
            server.Files["older.txt"] = System.Text.Encoding.UTF8.GetBytes("0.9.0.0\nhttp://example.test/get\n");
            string[] urls = { server.Url("newer.txt").ToString(), server.Url("older.txt").ToString(), server.Url("missing.txt").ToString() };
            string[] found = urls.Select(url =>
            {
                // Each form reads UpdateCheckUri when it is built and exposes the page it found in
                // Url.
                Settings.Default.UpdateCheckUri = url;
                using (UpdateCheckForm form = new UpdateCheckForm())
                {
                    return form.Url;
                }
            }).ToArray();

            Assert.Equal(new[] { "http://example.test/get", "", "" }, found);
        }

        /// <summary>Takes the values that Settings hands to its provider on Save, from an empty store.</summary>
        class RecordingProvider : SettingsProvider
        {
            /// <summary>
            /// Keyed by property name, so a second write for the same name replaces the first.
            /// </summary>
            public readonly System.Collections.Generic.Dictionary<string, object> Written = new System.Collections.Generic.Dictionary<string, object>();

            public override string ApplicationName { get; set; }

            /// <summary>
            /// Hands back a value object for each property with nothing stored, so every setting
            /// starts at its default.
            /// </summary>
            public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection properties)
            {
                SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
                foreach (SettingsProperty property in properties)
                {
                    values.Add(new SettingsPropertyValue(property));
                }
                return values;
            }

            public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection values)
            {
                foreach (SettingsPropertyValue value in values)
                {
                    // The serialized form is recorded so it can be compared with each property's
                    // DefaultValue.
                    Written[value.Name] = value.SerializedValue;
                }
            }
        }

        [Fact]
        public void SettingsThatKeepTheirDefaultAreWrittenOnSave()
        {
            Settings settings = new Settings();
            RecordingProvider provider = new RecordingProvider();
            // Each property is pointed at this provider, and it is added to Providers, so loading
            // and Save go through it and not through the usual store.
            provider.Initialize("RecordingProvider", null);
            foreach (SettingsProperty property in settings.Properties)
            {
                property.Provider = provider;
            }
            settings.Providers.Add(provider);
            // Reading one value loads all properties through GetPropertyValues; Save then hands
            // them to SetPropertyValues.
            Assert.Equal(".gif|.jpg|.png", settings.Extensions);
            settings.Save();

            // Every property must arrive at SetPropertyValues, not only changed ones, each holding
            // its serialized default.
            Assert.Equal(settings.Properties.Count, provider.Written.Count);
            foreach (SettingsProperty property in settings.Properties)
            {
                Assert.Equal(property.DefaultValue, provider.Written[property.Name]);
            }
        }
    }
}

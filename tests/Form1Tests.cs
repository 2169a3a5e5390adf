/*
 * Tests Form1 against a stubs folder, where each watch is a directory under adb/devices. The
 * constructor climbs up from the test's base directory to the first folder holding stubs, makes
 * stubs the working directory and clears leftovers through Dispose, which also runs after each
 * test. ClickInstall creates the watch folders, calls the private click handler by reflection and
 * reports whether the button ends up enabled.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WearStoreInstaller
{
    public class Form1Tests : IDisposable
    {
        public Form1Tests()
        {
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(folder, "stubs")))
            {
                folder = Path.GetDirectoryName(folder);
            }
            Directory.SetCurrentDirectory(Path.Combine(folder, "stubs"));
            Dispose();
        }

        public void Dispose()
        {
            // File.Delete does not throw for a missing file, so this cleanup can run before
            // anything exists.
            File.Delete("store.apk");
            if (Directory.Exists("adb/devices"))
            {
                Directory.Delete("adb/devices", true);
            }
        }

        static bool ClickInstall(params string[] watches)
        {
            foreach (var watch in watches)
            {
                Directory.CreateDirectory("adb/devices/" + watch);
            }
            using (var form = new Form1())
            using (var timer = new Timer { Interval = 200 })
            {
                // Every 200 ms this closes all forms except the main one, so modal dialogs opened
                // by the handler are dismissed and Invoke can return.
                timer.Tick += (sender, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(open => open != form).ToList())
                    {
                        box.Close();
                    }
                };
                timer.Start();
                typeof(Form1).GetMethod("button1_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { null, EventArgs.Empty });
                // Single throws unless the form has exactly one Button.
                return form.Controls.OfType<Button>().Single().Enabled;
            }
        }

        [Fact]
        public void StartShowsTheInstructions()
        {
            using (var form = new Form1())
            {
                // The expected text is the first six EN lines joined with newlines.
                Assert.Equal(string.Join(Environment.NewLine, texts.EN.Take(6)), form.Controls.OfType<TextBox>().Single().Text);
            }
        }

        [Fact]
        public void InstallPutsTheStoreOnTheOneWatch()
        {
            ClickInstall("watch1");
            Assert.Equal(File.ReadAllText("wearstore/store.apk"), File.ReadAllText("adb/devices/watch1/store.apk"));
        }

        [Fact]
        public void InstallNeedsExactlyOneWatch()
        {
            // Runs once with no watches and once with two; each time the button must stay enabled
            // and no store.apk may be copied anywhere.
            foreach (var watches in new[] { new string[0], new[] { "watch1", "watch2" } })
            {
                Assert.True(ClickInstall(watches));
                Assert.False(File.Exists("store.apk"));
                Assert.Empty(Directory.GetFiles("adb/devices", "store.apk", SearchOption.AllDirectories));
            }
        }
    }
}

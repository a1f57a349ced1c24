/*
 * Drives frmMain end to end through its controls with xUnit. Each test gets a fresh form, a
 * GUID-named temporary folder holding an in/sub tree, and png2atf.exe copied beside the host, and
 * Dispose removes all three. PressDo fills both folder boxes, clicks DO! and pumps messages until
 * the button comes back. The png2atf.exe used writes ATF followed by the PNG's width and height as
 * big-endian 32-bit values, which is what the byte assertions check.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace AtfBuilder
{
    public class FrmMainTests : IDisposable
    {
        frmMain m_objForm;
        string m_strRoot;
        string m_strTool;

        public FrmMainTests()
        {
            // frmMain runs png2atf.exe from Application.StartupPath, which is the test host's folder here
            m_strTool = Path.Combine(Application.StartupPath, "png2atf.exe");
            // Overwrite is on, so a copy left by an earlier test does not make File.Copy throw.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "png2atf.exe"), m_strTool, true);
            // A fresh GUID-named root keeps each test's input and output apart from other runs.
            m_strRoot = Path.Combine(Path.GetTempPath(), "atfbuilder-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(m_strRoot, "in", "sub"));
            m_objForm = new frmMain();
            m_objForm.Show();
        }

        public void Dispose()
        {
            m_objForm.Dispose();
            File.Delete(m_strTool);
            Directory.Delete(m_strRoot, true);
        }

        T Find<T>(string strName) where T : Control
        {
            // Find with true also searches nested containers; a missing name gives an empty array,
            // so [0] throws.
            return (T)m_objForm.Controls.Find(strName, true)[0];
        }

        string In(string strName)
        {
            return Path.Combine(m_strRoot, "in", strName);
        }

        string Out(string strName)
        {
            return Path.Combine(m_strRoot, "out", strName);
        }

        // Types the two folders, presses DO! and waits until DO! is enabled again
        void PressDo()
        {
            Find<TextBox>("txtSource").Text = Path.Combine(m_strRoot, "in");
            Find<TextBox>("txtDest").Text = Path.Combine(m_strRoot, "out");
            Button btnDo = Find<Button>("btnDo");
            btnDo.PerformClick();
            // DO! stays disabled while the conversion runs, so the loop waits for it to come back
            // and gives up after 60 seconds, letting the assertion below fail instead of hanging.
            DateTime objDeadline = DateTime.Now.AddSeconds(60);
            while (btnDo.Enabled == false && DateTime.Now < objDeadline)
            {
                // Pumping messages lets the form handle, on this thread, the updates that finish
                // the run and re-enable DO!.
                Application.DoEvents();
            }
            Assert.True(btnDo.Enabled, "DO! was not enabled again");
        }

        [Fact]
        public void StartShowsTitleAndMipmapFields()
        {
            Assert.Equal("ATF Builder 1.0 ~ a ZalbeRex Software", m_objForm.Text);
            Assert.Equal("0", Find<TextBox>("txtMipmapStart").Text);
            Assert.Equal("0", Find<TextBox>("txtMipmapEnd").Text);
        }

        [Fact]
        public void SettingsHandlersEnableAndShowValues()
        {
            CheckBox cboxTrim = Find<CheckBox>("cboxTrim");
            cboxTrim.Checked = true;
            Assert.True(Find<TrackBar>("tbarTrim").Enabled);
            Assert.True(Find<Label>("lblTrim").Enabled);
            cboxTrim.Checked = false;
            Assert.False(Find<TrackBar>("tbarTrim").Enabled);
            Assert.False(Find<Label>("lblTrim").Enabled);

            Find<TrackBar>("tbarQuality").Value = 7;
            Assert.Equal("7", Find<Label>("lblQuality").Text);

            Find<CheckBox>("cboxUseMipmap").Checked = true;
            Assert.True(Find<TextBox>("txtMipmapStart").Enabled);
            Assert.True(Find<TextBox>("txtMipmapEnd").Enabled);
        }

        [Fact]
        public void ConvertsTreeCopiesOtherFilesAndSkipsThumbs()
        {
            new Bitmap(4, 2).Save(In("a.png"), ImageFormat.Png);
            new Bitmap(3, 5).Save(In(Path.Combine("sub", "b.png")), ImageFormat.Png);
            File.WriteAllText(In("notes.txt"), "hello");
            File.WriteAllText(In("notes.v2.txt"), "v2");
            File.WriteAllText(In("README"), "readme");
            // The dotted name checks that only the last extension is replaced, giving c.d.atf.
            new Bitmap(1, 1).Save(In("c.d.png"), ImageFormat.Png);
            File.WriteAllText(In("Thumbs.db"), "thumbs");

            PressDo();

            // The 4x2 image becomes ATF, then 0,0,0,4 and 0,0,0,2, and b keeps its sub folder in
            // the output.
            Assert.Equal(new byte[] { (byte)'A', (byte)'T', (byte)'F', 0, 0, 0, 4, 0, 0, 0, 2 }, File.ReadAllBytes(Out("a.atf")));
            Assert.Equal(new byte[] { (byte)'A', (byte)'T', (byte)'F', 0, 0, 0, 3, 0, 0, 0, 5 }, File.ReadAllBytes(Out(Path.Combine("sub", "b.atf"))));
            Assert.Equal("hello", File.ReadAllText(Out("notes.txt")));
            Assert.Equal("v2", File.ReadAllText(Out("notes.v2.txt")));
            Assert.Equal("readme", File.ReadAllText(Out("README")));
            Assert.True(File.Exists(Out("c.d.atf")));
            Assert.False(File.Exists(Out("Thumbs.db")));
            ProgressBar pbarProgress = Find<ProgressBar>("pbarProgress");
            // Seven files were created, Thumbs.db included, so the bar's maximum also counts the
            // file that is skipped.
            Assert.Equal(7, pbarProgress.Maximum);
            Assert.Equal(pbarProgress.Maximum, pbarProgress.Value);
            string strLog = Find<TextBox>("txtLog").Text;
            foreach (string strName in new string[] { "a", Path.Combine("sub", "b") })
            {
                // Default settings give -c -r -4 -q 0 with two spaces before -i, and both paths
                // are quoted.
                Assert.Contains("[Process]:" + m_strTool + " -c -r -4 -q 0  -i \"" + In(strName + ".png") + "\" -o \"" + Out(strName + ".atf") + "\"", strLog);
            }
        }

        [Fact]
        public void SettingsReachPng2atf()
        {
            new Bitmap(1, 1).Save(In("a.png"), ImageFormat.Png);
            Find<RadioButton>("rbtnDXT").Checked = true;
            Find<CheckBox>("cboxCompress").Checked = false;
            Find<CheckBox>("cboxUseMipmap").Checked = true;
            Find<TextBox>("txtMipmapStart").Text = "1";
            Find<TextBox>("txtMipmapEnd").Text = "3";
            Find<RadioButton>("rbtn420").Checked = true;
            Find<TrackBar>("tbarQuality").Value = 10;
            Find<CheckBox>("cboxTrim").Checked = true;
            Find<TrackBar>("tbarTrim").Value = 5;

            PressDo();

            // Compared with the default line, DXT adds d after -c, mipmaps add -n start,end,
            // turning compression off drops -r, 4:2:0 swaps -4 for -0, and trim appends -f with
            // its value.
            Assert.Contains(" -c d -n 1,3 -0 -q 10 -f 5  -i ", Find<TextBox>("txtLog").Text);
            Assert.True(File.Exists(Out("a.atf")));
        }

        [Fact]
        public void FailuresAreLoggedAndEnableDoAgain()
        {
            File.WriteAllText(In("bad.png"), "not a png");

            PressDo();

            // Text that is not a PNG makes png2atf exit with 1 without writing output, and the
            // form logs this as Fail!!.
            Assert.Contains("Fail!!", Find<TextBox>("txtLog").Text);
            Assert.False(File.Exists(Out("bad.atf")));

            // A file where the destination needs a folder makes the worker throw
            File.Delete(In("bad.png"));
            File.WriteAllText(In(Path.Combine("sub", "x.txt")), "x");
            File.WriteAllText(Out("sub"), "in the way");

            PressDo();

            // The logged error names the blocked path, and PressDo has already checked that DO!
            // came back.
            Assert.Contains(Out("sub"), Find<TextBox>("txtLog").Text);
        }
    }
}

/*
 * Checks the video output controls through what they log: overlay images, the OSD bitmap, test
 * drawing, passthrough, and starting and stopping decoding from a file. Image files are read by
 * relative name, so they resolve against the test output folder that Demo sets as the current
 * directory. One test moves that directory to show the error raised for each missing image.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace app_2253_demo_csharp.Tests
{
    public class VideoOutputTests
    {
        [Fact]
        public void OverlayTickAddsFourImages_AndUntickRemovesThem()
        {
            using (Demo demo = new Demo())
            {
                string told = demo.During(() => demo.Form.chkVidOutOverlay.Checked = true);

                // The logged size must equal the image file's length on disk, so each file is
                // passed whole, with ids 1 to 4 at fixed positions.
                Assert.Contains("SetOverlay(1, 50, 30, " + new FileInfo("Sensoray_Emb_Elec.png").Length + " bytes, 2, 0, 1 held)", told);
                Assert.Contains("SetOverlay(2, 50, 200, " + new FileInfo("Gauges.png").Length + " bytes, 2, 0, 2 held)", told);
                Assert.Contains("SetOverlay(3, 380, 250, " + new FileInfo("Weather.png").Length + " bytes, 2, 0, 3 held)", told);
                Assert.Contains("SetOverlay(4, 480, 20, " + new FileInfo("Compass.png").Length + " bytes, 3, 0, 4 held)", told);

                told = demo.During(() => demo.Form.chkVidOutOverlay.Checked = false);

                Assert.DoesNotContain("refused", told);
                // Unticking logs a single removal call.
                Assert.Contains("SetOverlay(remove, 4, 0, 0 held)", told);
            }
        }

        [Fact]
        public void OverlayFromAFolderWithoutTheImages_ShowsAnErrorForEach()
        {
            using (Demo demo = new Demo())
            {
                // The temporary folder is empty, so every relative image name misses.
                Directory.SetCurrentDirectory(demo.Folder);

                var texts = demo.Answer(DialogResult.OK, () => demo.Form.chkVidOutOverlay.Checked = true);

                // Exactly four of the answered boxes must be open errors, one for each image.
                Assert.Equal(4, texts.Count(text => text.StartsWith("Error opening file")));
            }
        }

        [Fact]
        public void OsdBmpSendsTheBitmapMadeFromLogo()
        {
            using (Demo demo = new Demo())
            {
                // PerformClick goes through the button's Click event instead of calling the
                // handler by reflection.
                demo.Form.btnOsdBmp.PerformClick();

                Match bmp = Regex.Match(demo.Told, @"SetOsd\(bmp, 1, 3, 1, 50, 50, (\d+) bytes, 0, 0\)");
                Assert.True(bmp.Success);
                using (Image logo = Image.FromFile("Logo.bmp"))
                using (MemoryStream saved = new MemoryStream())
                {
                    logo.Save(saved, ImageFormat.Bmp);
                    // The logged size must match Logo.bmp after it is encoded again as a BMP,
                    // which need not equal its size on disk.
                    Assert.Equal(saved.Length, long.Parse(bmp.Groups[1].Value));
                }
            }
        }

        [Fact]
        public void TestDrawSendsTheRectanglesAndAlpha()
        {
            using (Demo demo = new Demo())
            {
                demo.Call("btnTestDraw_Click");

                // The second argument must be a nonzero number.
                Assert.Matches(@"SelectObject\(\d+, [1-9]\d*\)", demo.Told);
                Assert.Contains(", 0, 0, 100, 100, 0.1, 0.1, 0.9, 0.9, 0.5, 0, 0)", demo.Told);
            }
        }

        [Fact]
        public void PassThruFollowsTheBox()
        {
            using (Demo demo = new Demo())
            {
                // Unchecking first and then checking makes both changes happen, so each value gets
                // logged.
                demo.Form.chkVidOutPassthru.Checked = false;
                Assert.Contains("SetPassthru(0, 0)", demo.Told);
                demo.Form.chkVidOutPassthru.Checked = true;
                Assert.Contains("SetPassthru(1, 0)", demo.Told);
            }
        }

        [Fact]
        public void DecodeLocksItsControlsUntilStop()
        {
            using (Demo demo = new Demo())
            {
                Form1 form = demo.Form;
                form.tbDecodeFilename.Text = Path.Combine(demo.Folder, "in.mp4");
                // 188 zero bytes are enough to make the file exist.
                File.WriteAllBytes(form.tbDecodeFilename.Text, new byte[188]);

                demo.Call("btnStartDecode_Click");

                // Carriage returns are removed so the expected newline matches; passthrough must
                // be turned off right after decoding starts.
                Assert.Contains("StartDecode(" + form.tbDecodeFilename.Text + ", 0, 0)\nSetPassthru(0, 0)", demo.Told.Replace("\r", ""));
                Assert.False(form.chkVidOutPassthru.Checked || form.chkVidOutPassthru.Enabled);
                Assert.False(form.btnStartDecode.Enabled || form.btnDecodeBrowse.Enabled || form.tbDecodeFilename.Enabled);
                Assert.True(demo.WaitFor(() => form.lblDecodeStatus.Text == "Decoding"));

                demo.Call("btnStopDecode_Click");

                Assert.Contains("StopDecode(0)", demo.Told);
                Assert.True(form.chkVidOutPassthru.Enabled && form.btnStartDecode.Enabled && form.btnDecodeBrowse.Enabled && form.tbDecodeFilename.Enabled);
                Assert.False(form.btnStopDecode.Enabled);
                Assert.True(demo.WaitFor(() => form.lblDecodeStatus.Text == "Idle"));
            }
        }

        [Fact]
        public void DecodeOfAMissingFileFails_AndLeavesTheControls()
        {
            using (Demo demo = new Demo())
            {
                Form1 form = demo.Form;
                form.tbDecodeFilename.Text = Path.Combine(demo.Folder, "missing.mp4");

                // A missing file raises exactly one box.
                Assert.Equal(new[] { "Failed to start decode." }, demo.Answer(DialogResult.OK, () => demo.Call("btnStartDecode_Click")));

                // The failed start must leave passthrough ticked and the decode controls enabled.
                Assert.True(form.chkVidOutPassthru.Checked && form.chkVidOutPassthru.Enabled && form.btnStartDecode.Enabled && form.tbDecodeFilename.Enabled);
                Assert.False(form.btnStopDecode.Enabled);
            }
        }
    }
}

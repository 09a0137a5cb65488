/*
 * Checks still snapshots taken from channel A's preview. Each test sets the channel up through the
 * form's public controls, starts it, presses the snapshot button, and then inspects the saved file
 * byte by byte or through System.Drawing. UYVY and Y800 give bitmaps whose header fields are read
 * at fixed BMP offsets, MJPG gives a JPEG of the chosen size, and two failure paths are checked
 * through the message boxes they raise.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace app_2253_demo_csharp.Tests
{
    public class SnapshotTests
    {
        private static byte[] TakeOnPreview(Demo demo, string type, string size, string name)
        {
            // The Type list is filled when a mode is chosen.
            demo.Form.rdbRecordA.Checked = true;
            // Record is chosen before preview, so the preview choice is a real change from the
            // record mode.
            demo.Form.rdbPreviewA.Checked = true;
            demo.Form.cmbTypeA.SelectedItem = type;
            demo.Form.cmbSizeA.SelectedItem = size;
            demo.Form.chkSnapshotEnableA.Checked = true;
            demo.Form.tbSSFilenameA.Text = Path.Combine(demo.Folder, name);
            demo.Call("btnStartA_Click");
            // The snapshot button must be enabled once the stream has started.
            Assert.True(demo.Form.btnSnapshotA.Enabled);
            demo.Call("btnSnapshotA_Click");
            // Reads the file right after the click returns, so the handler must have finished
            // writing it by then.
            return File.ReadAllBytes(demo.Form.tbSSFilenameA.Text);
        }

        [Fact]
        public void UyvyGives24BitBmp_WithEveryRowConvertedInItsColours()
        {
            using (Demo demo = new Demo())
            {
                byte[] bmp = TakeOnPreview(demo, "UYVY", "320x240", "shot.bmp");

                // 54 bytes is the 14-byte file header plus the 40-byte info header; each row is
                // 320 * 3 = 960 bytes, a multiple of 4 and so without padding, giving 230,454
                // bytes in all.
                Assert.Equal(54 + 320 * 240 * 3, bmp.Length);
                // Offset 2 holds the file size, 10 the pixel data offset, 18 the width, 22 the
                // height and 28 the bits per pixel.
                Assert.Equal(bmp.Length, BitConverter.ToInt32(bmp, 2));
                Assert.Equal(54, BitConverter.ToInt32(bmp, 10));
                Assert.Equal(320, BitConverter.ToInt32(bmp, 18));
                Assert.Equal(240, BitConverter.ToInt32(bmp, 22));
                Assert.Equal(24, BitConverter.ToInt16(bmp, 28));
                // The bottom row is stored first, and the stand-in's frame is dimmest there.
                int bottom = bmp.Skip(54).Take(320 * 3).Sum(b => b);
                // With a positive height the rows are stored bottom-up, so the last 960 bytes are
                // the top row.
                int top = bmp.Skip(bmp.Length - 320 * 3).Sum(b => b);
                // The bottom row must be neither black nor as bright as the top row.
                Assert.InRange(bottom, 1, top - 1);

                // The top row holds the stand-in's seven bars at full strength.
                Color[] bars = { Color.White, Color.Yellow, Color.Cyan, Color.Lime, Color.Magenta, Color.Red, Color.Blue };
                using (Bitmap image = new Bitmap(demo.Form.tbSSFilenameA.Text))
                {
                    for (int k = 0; k < bars.Length; k++)
                    {
                        // Samples the middle of bar k on row 0: for k = 0, x = 320 / 14 = 22; for
                        // k = 6, x = 13 * 320 / 14 = 297.
                        Color pixel = image.GetPixel((2 * k + 1) * 320 / 14, 0);
                        // Allows a summed error of up to 6 over R, G and B for rounding in the
                        // colour conversion.
                        Assert.InRange(Math.Abs(pixel.R - bars[k].R) + Math.Abs(pixel.G - bars[k].G) + Math.Abs(pixel.B - bars[k].B), 0, 6);
                    }
                }
            }
        }

        [Fact]
        public void Y800Gives8BitGreyBmp()
        {
            using (Demo demo = new Demo())
            {
                byte[] bmp = TakeOnPreview(demo, "Y800", "640x480", "shot.bmp");

                // 1078 is the 54 header bytes plus a 256-entry palette of 4 bytes each, followed
                // by 640 * 480 = 307,200 one-byte pixels.
                Assert.Equal(1078 + 640 * 480, bmp.Length);
                Assert.Equal(bmp.Length, BitConverter.ToInt32(bmp, 2));
                Assert.Equal(640, BitConverter.ToInt32(bmp, 18));
                Assert.Equal(480, BitConverter.ToInt32(bmp, 22));
                Assert.Equal(8, BitConverter.ToInt16(bmp, 28));
                // Palette entry 255 starts at 54 + 1020 and must be white in B, G, R order, with
                // the reserved byte 0.
                Assert.Equal(new byte[] { 255, 255, 255, 0 }, bmp.Skip(54 + 255 * 4).Take(4));
                // Checks the first stored row, which is the bottom row of the image.
                Assert.InRange(bmp.Skip(1078).Take(640).Min(), 17, 255);
            }
        }

        [Fact]
        public void MjpgGivesJpegOfTheChosenSize()
        {
            using (Demo demo = new Demo())
            {
                TakeOnPreview(demo, "MJPG", "320x240", "shot.jpg");

                using (Image jpeg = Image.FromFile(demo.Form.tbSSFilenameA.Text))
                {
                    Assert.Equal(new Size(320, 240), jpeg.Size);
                }
                // The quality used for the JPEG appears in the logged call.
                Assert.Contains("SetJpegQ(75, 0, 0)", demo.Told);
            }
        }

        [Fact]
        public void TakeFailsWithoutSnapshotsOrIntoAMissingFolder()
        {
            using (Demo demo = new Demo())
            {
                demo.Form.chkSnapshotEnableA.Checked = true;
                demo.Form.rdbRecordA.Checked = true;
                // Choosing record clears the snapshot box that was ticked just before.
                Assert.False(demo.Form.chkSnapshotEnableA.Checked);
                demo.Form.cmbTypeA.SelectedItem = "UYVY";
                demo.Form.tbRecFilenameA.Text = Path.Combine(demo.Folder, "rec.avi");
                demo.Call("btnStartA_Click");
                Assert.True(demo.Form.btnSnapshotA.Enabled);

                // With snapshots off, pressing the snapshot button anyway raises exactly one box.
                Assert.Equal(new[] { "Failed to get sample." }, demo.Answer(DialogResult.OK, () => demo.Call("btnSnapshotA_Click")));

                demo.Call("btnStopStreamA_Click");
                demo.Form.rdbPreviewA.Checked = true;
                string missing = Path.Combine(demo.Folder, "missing", "shot.bmp");
                demo.Form.chkSnapshotEnableA.Checked = true;
                demo.Form.tbSSFilenameA.Text = missing;
                // Restarts in preview with snapshots on, now aimed at a folder that does not
                // exist.
                demo.Call("btnStartA_Click");
                string text = demo.Answer(DialogResult.OK, () => demo.Call("btnSnapshotA_Click")).Single();

                Assert.StartsWith("File open error", text);
                // The failed save must not create the missing folder.
                Assert.False(Directory.Exists(Path.GetDirectoryName(missing)));
            }
        }
    }
}

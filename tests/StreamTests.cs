/*
 * Exercises the start and stop paths of both channels: recording to a file on channel A,
 * previewing on channel B, and the rule that the video system group stays locked while either
 * channel runs. Settings go in through the public controls and handlers are called by name. Each
 * test checks the calls logged to standard output and the enabled state of the controls, and it
 * polls the status labels with WaitFor, which pumps messages between reads.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace app_2253_demo_csharp.Tests
{
    public class StreamTests
    {
        [Fact]
        public void RecordOnA_WritesTheFileAndTheStatusGrows_AndNoKeepsAnExistingFile()
        {
            using (Demo demo = new Demo())
            {
                Form1 form = demo.Form;
                form.rdbRecordA.Checked = true;
                form.tbRecFilenameA.Text = Path.Combine(demo.Folder, "rec.mp4");
                form.cmbTypeA.SelectedItem = "MPEG4";
                // MPEG4 offers only None and AAC audio.
                Assert.Equal(new object[] { "None", "AAC" }, form.cmbAudioA.Items.Cast<object>());
                form.cmbTypeA.SelectedItem = "MJPG";
                Assert.Equal(new object[] { "None", "PCM", "U-law", "A-law" }, form.cmbAudioA.Items.Cast<object>());
                string file = Path.Combine(demo.Folder, "rec.avi");
                // Switching to MJPG also changes the record file's extension from .mp4 to .avi.
                Assert.Equal(file, form.tbRecFilenameA.Text);
                form.cmbAudioA.SelectedItem = "U-law";
                // The slider value must reach SetBitrate unchanged.
                form.sldBitrateA.Value = 19999;

                demo.Call("btnStartA_Click");

                // Channel A is the last argument 0 in each logged call.
                Assert.Contains("SetAudioEncoding(MID2253_AUDENC_G711_ULAW, 0, 0)", demo.Told);
                Assert.Contains("SetRecordMode(MID2253_RECMODE_AV, 0, 0)", demo.Told);
                Assert.Contains("SetBitrate(19999, 0, 0)", demo.Told);
                Assert.True(File.Exists(file));
                Assert.False(form.grpBxSettingsA.Enabled);
                Func<int> recorded = () =>
                {
                    // Yields the megabyte count in the status text, or -1 while the label shows
                    // anything else.
                    Match status = Regex.Match(form.lblStatusA.Text, @"^Recording \[(\d+)Mb recorded\]$");
                    return status.Success ? int.Parse(status.Groups[1].Value) : -1;
                };
                Assert.True(demo.WaitFor(() => recorded() >= 0));
                int first = recorded();
                // A second, larger count shows that the status keeps updating while recording.
                Assert.True(demo.WaitFor(() => recorded() > first));

                demo.Call("btnStopStreamA_Click");

                long length = new FileInfo(file).Length;
                // Opening with FileShare.None succeeds only when no other handle still holds the
                // file, so stopping must have released it.
                using (File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    // If first was 2, the file must hold at least 3 * 1024 * 1024 = 3,145,728
                    // bytes.
                    Assert.True(length >= (first + 1) * 1024 * 1024);
                }
                Assert.Equal("Stopped", form.lblStatusA.Text);

                // A second start onto the existing file asks to overwrite it, and answering No
                // must keep the recording from starting.
                string told = demo.During(() => Assert.Equal(new[] { "This file already exits. Overwrite?" }, demo.Answer(DialogResult.No, () => demo.Call("btnStartA_Click"))));

                Assert.DoesNotContain("StartRecord", told);
                // The earlier recording must be left at its old size.
                Assert.Equal(length, new FileInfo(file).Length);
            }
        }

        [Fact]
        public void PreviewOnB_RunsOnChannel1UntilStop()
        {
            using (Demo demo = new Demo())
            {
                Form1 form = demo.Form;
                form.rdbPreviewB.Checked = true;
                form.cmbTypeB.SelectedItem = "Y800";
                form.cmbSizeB.SelectedItem = "320x240";

                demo.Call("btnStartB_Click");

                // The last argument 1 selects channel B.
                Assert.Contains("SetStreamType(MID2253_TYPE_Y800, 0, 1)", demo.Told);
                Assert.Contains("SetImageSize(320, 240, 0, 1)", demo.Told);
                Assert.Contains("StartPreview(0, 1)", demo.Told);
                Assert.False(form.grpBxSettingsB.Enabled);
                Assert.False(form.btnStartB.Enabled);
                Assert.True(demo.WaitFor(() => form.lblStatusB.Text == "Previewing"));

                demo.Call("btnStopStreamB_Click");

                Assert.Contains("StopStream(0, 1)", demo.Told);
                Assert.True(form.grpBxSettingsB.Enabled);
                Assert.True(form.btnStartB.Enabled);
                Assert.True(demo.WaitFor(() => form.lblStatusB.Text == "Stopped"));
            }
        }

        [Fact]
        public void VideoSystemUnlocksOnlyWhenBothChannelsStop()
        {
            using (Demo demo = new Demo())
            {
                demo.Call("btnStartA_Click");
                demo.Form.rdbPreviewB.Checked = true;
                demo.Call("btnStartB_Click");
                // Either running channel locks the video system group.
                Assert.False(demo.Form.GroupBoxVideoSystem.Enabled);

                demo.Call("btnStopStreamA_Click");
                Assert.False(demo.Form.GroupBoxVideoSystem.Enabled);
                demo.Call("btnStopStreamB_Click");
                Assert.True(demo.Form.GroupBoxVideoSystem.Enabled);

                demo.Call("btnStartA_Click");
                demo.Call("btnStartB_Click");
                demo.Call("btnStopStreamB_Click");
                // The group stays locked in both stop orders until the second channel stops.
                Assert.False(demo.Form.GroupBoxVideoSystem.Enabled);
                demo.Call("btnStopStreamA_Click");
                Assert.True(demo.Form.GroupBoxVideoSystem.Enabled);
            }
        }
    }
}

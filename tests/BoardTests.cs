/*
 * Checks the demo's main form against S2253. Each test opens a Demo, sets controls or calls event
 * handlers named as strings, and looks for the lines that S2253.Told writes, such as
 * "SetLevel(MID2253_LEV_HUE, -20, 0)", in the text Demo gathers. Labels and message boxes are also
 * checked against the fixed values S2253 gives back. S2253 keeps its state in static fields, so a
 * setting made in one Demo is still held in the next one in the same process.
 */
using System.Windows.Forms;
using Xunit;

namespace app_2253_demo_csharp.Tests
{
    public class BoardTests
    {
        [Fact]
        public void StartShowsBoardInfoAndStatus_AndCloseClosesTheBoard()
        {
            using (Demo demo = new Demo())
            {
                // 22530001 and 117 are S2253's SERIAL_NUMBER and FIRMWARE, so these labels must
                // show what GetSerialNumber and GetParam gave.
                Assert.Equal("22530001", demo.Form.lblBdInfoSN.Text);
                Assert.Equal("117", demo.Form.lblBdInfoFW.Text);
                Assert.Equal(32, demo.Form.PictureBox1.Image.Width);
                Assert.True(demo.WaitFor(() => demo.Form.lblStatusA.Text == "Stopped" && demo.Form.lblStatusB.Text == "Stopped" && demo.Form.lblDecodeStatus.Text == "Idle"));

                demo.Form.Close();

                // "CloseBoard(-1)" is the line S2253.CloseBoard writes for devid -1, so closing
                // the form must close the board with that id.
                Assert.Contains("CloseBoard(-1)", demo.Told);
            }
        }

        [Fact]
        public void LevelsReachTheBoard_AndDefaultsPutThemBack()
        {
            using (Demo demo = new Demo())
            {
                demo.Form.sldBrightness.Value = 200;
                demo.Call("sldBrightness_Scroll");
                demo.Form.sldContrast.Value = 10;
                demo.Call("sldContrast_Scroll");
                demo.Form.sldSaturation.Value = 50;
                demo.Call("sldSaturation_Scroll");
                demo.Form.sldHue.Value = -20;
                demo.Call("sldHue_Scroll");
                Assert.Contains("SetLevel(MID2253_LEV_BRIGHTNESS, 200, 0)", demo.Told);
                Assert.Contains("SetLevel(MID2253_LEV_CONTRAST, 10, 0)", demo.Told);
                Assert.Contains("SetLevel(MID2253_LEV_SATURATION, 50, 0)", demo.Told);
                Assert.Contains("SetLevel(MID2253_LEV_HUE, -20, 0)", demo.Told);

                // The default lines are looked for only in what During gives for this click, so
                // lines the form told earlier, for example at start, can't meet these checks. The
                // expected 128, 128, 128 and 0 are also the values in S2253's levels array before
                // any SetLevel call.
                string told = demo.During(() => demo.Call("btnLevelDefaults_Click"));

                Assert.Equal(new[] { 128, 128, 128, 0 }, new[] { demo.Form.sldBrightness.Value, demo.Form.sldContrast.Value, demo.Form.sldSaturation.Value, demo.Form.sldHue.Value });
                Assert.Contains("SetLevel(MID2253_LEV_BRIGHTNESS, 128, 0)", told);
                Assert.Contains("SetLevel(MID2253_LEV_CONTRAST, 128, 0)", told);
                Assert.Contains("SetLevel(MID2253_LEV_SATURATION, 128, 0)", told);
                Assert.Contains("SetLevel(MID2253_LEV_HUE, 0, 0)", told);
            }
        }

        [Fact]
        public void AutoGainBoxSetsTheBoard_AndStartsFromIt()
        {
            using (Demo demo = new Demo())
            {
                demo.Field<CheckBox>("chkAuto").Checked = true;
                Assert.Contains("SetAutoGain(1, 0)", demo.Told);
            }
            // This Demo expects the box to start checked because autoGain is a static field in
            // S2253 and still holds the 1 that the first Demo set.
            using (Demo demo = new Demo())
            {
                Assert.True(demo.Field<CheckBox>("chkAuto").Checked);
                demo.Field<CheckBox>("chkAuto").Checked = false;
                Assert.Contains("SetAutoGain(0, 0)", demo.Told);
            }
        }

        [Fact]
        public void AudioInputGainAndPreviewReachTheBoard()
        {
            using (Demo demo = new Demo())
            {
                demo.Form.rdbAudioLine.Checked = true;
                Assert.Contains("SetAudioInput(MID2253_AUDIO_LINE, 0)", demo.Told);
                Assert.Contains("SetAudioInput(MID2253_AUDIO_MIC, 0)", demo.During(() => demo.Form.rdbAudioMic.Checked = true));

                demo.Form.chkGain.Checked = false;
                Assert.True(demo.Form.sldGain.Enabled);
                demo.Form.sldGain.Value = 100;
                demo.Call("sldGain_Scroll");
                Assert.Contains("SetAudioGain(False, 100, 0)", demo.Told);

                demo.Call("btnAudioPreviewStart_Click");
                demo.Call("btnAudioPreviewStop_Click");
                // Console.WriteLine ends each line with "\r\n" on Windows, so "\r" is removed
                // before looking for the two lines side by side in this order.
                Assert.Contains("StartAudioPreview(0)\nStopAudioPreview(0)", demo.Told.Replace("\r", ""));
            }
        }

        [Fact]
        public void BoardSettingsReachTheBoard_AndGpioLoopsBack()
        {
            using (Demo demo = new Demo())
            {
                demo.Form.RadioButtonPAL.Checked = true;
                Assert.Contains("SetVidSys(MID2253_VIDSYS_PAL, 0)", demo.Told);
                demo.Form.cbInterpolate.Checked = true;
                Assert.Contains("SetInterpolateMode(1, 0)", demo.Told);
                demo.Form.cbGPIOout.Checked = true;
                // GetGpioInput gives back the value SetGpioOutput stored, so checking the output
                // box must in time check the input box.
                Assert.True(demo.WaitFor(() => demo.Form.cbGPIOin.Checked));
                demo.Form.cmbPreview.SelectedItem = "VMR-7";
                Assert.Contains("SetPreviewType(MID2253_PREVIEWTYPE_VMR7, 0, 1)", demo.Told);
                demo.Form.chkLowLatency.Checked = true;
                Assert.Contains("LowLatencyPreview(True, 0, 0)\nLowLatencyPreview(True, 0, 1)", demo.Told.Replace("\r", ""));

                // GetHVLock reports a lock while the board is open, so the status button's message
                // box must read "Video Locked".
                Assert.Equal(new[] { "Video Locked" }, demo.Answer(DialogResult.OK, () => demo.Call("ButtonVideoStatus_Click")));

                demo.Form.cbFlipB.Checked = true;
                Assert.Contains("FlipImage(True, False, 0, 1)", demo.Told);
                demo.Form.cbMirrorA.Checked = true;
                Assert.Contains("FlipImage(False, True, 0, 0)", demo.Told);
                demo.Form.cbIDRB.Checked = true;
                Assert.Contains("SetIDR(1, 0, 1)", demo.Told);
                demo.Form.cbOSDB.Checked = true;
                // The fields run osdOn, xoffset, yoffset and the quoted line, then devid and
                // strmidx, so here stream B gets osdOn 2 at offsets 10 and 4.
                Assert.Contains("SetOsd(text, 2, 10, 4, \"2253[A]: ^t  ^d\", 0, 1)", demo.Told);
            }
        }

        [Fact]
        public void GpsBoxStaysHiddenWithoutTheLicence_AndShowsFormGps()
        {
            using (Demo demo = new Demo())
            {
                CheckBox gps = demo.Field<CheckBox>("chkGPS");
                // ReadOnline always gives licensed 0, so the box stays hidden, yet checking it
                // must still show frmGPS and unchecking it must hide it.
                Assert.False(gps.Visible);

                gps.Checked = true;
                Assert.True(demo.Field<FormGPS>("frmGPS").Visible);
                gps.Checked = false;
                Assert.False(demo.Field<FormGPS>("frmGPS").Visible);
            }
        }
    }
}

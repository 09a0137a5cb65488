/*
 * Drives a two-stream video capture device from a Windows Forms window through the static S2253
 * library calls. Stream A can preview, record to a file or send its data over UDP, stream B can
 * preview or record, and a file can be decoded to the video output. Most control handlers send
 * their setting to the device as soon as it changes, while the Start methods read all of a
 * stream's settings, lock the matching controls and set aRunning or bRunning. Form1_load opens the
 * board, sets its clock and default types, pins the snapshot buffer and starts statusThread. That
 * thread polls every 450 ms and posts label and GPIO updates to the UI thread with BeginInvoke,
 * until Form1_FormClosing signals exitDemo and joins it.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using System.IO;

using System.Runtime.InteropServices;
using static Sensoray.S2253;


namespace app_2253_demo_csharp
{
    public partial class Form1: Form
    {
        /// <summary>
        /// Size in bytes of each of the four work buffers below; a snapshot, an overlay file or a
        /// UDP block must fit in it. The largest size the combo boxes offer is 720x480, which needs
        /// 720*480*3 = 1,036,800 bytes as RGB, so it fits.
        /// </summary>
        private const int BUFFER_SIZE = 1327104;
        /// <summary>
        /// Message number handed to SetNotify together with this window's handle in Form1_load.
        /// </summary>
        private const int WM_DEVICEEVENT = 32770;
        /// <summary>
        /// Length of the first decodeFilename array; btnStartDecode_Click replaces that array with
        /// one sized to the entered text.
        /// </summary>
        private const int MAX_PATH = 260;

        /// <summary>
        /// True while stream A is previewing, recording or streaming. The Start methods set it,
        /// btnStopStreamA_Click clears it, and statusThread reads it on its own thread to choose
        /// the label text.
        /// </summary>
        private bool aRunning;
        /// <summary>
        /// Same role for stream B. Each stop handler checks the other stream's flag before it
        /// unlocks the video system choice the two streams share.
        /// </summary>
        private bool bRunning;
        /// <summary>
        /// Set once StartDecode succeeds and cleared in btnStopDecode_Click; statusThread shows
        /// Decoding or Idle from it.
        /// </summary>
        private bool decoding;
        
        /// <summary>
        /// Filled by GetStatus inside statusThread for whichever stream is running, and only its
        /// iFileSize is shown. Form1_load clears its fields before the thread starts.
        /// </summary>
        private MID2253STATUS status;
        /// <summary>
        /// Pin on the decodeFilename array, taken when a decode starts and freed when StartDecode
        /// fails or in btnStopDecode_Click.
        /// </summary>
        private GCHandle decodeFilenameHandle;
        private IntPtr decodeFilenamePtr;
        /// <summary>
        /// The status polling thread, started at the end of Form1_load and joined in
        /// Form1_FormClosing.
        /// </summary>
        private Thread sThread;
        /// <summary>
        /// Pins buffer from Form1_load onward so bufPtr stays valid; GetSample writes each snapshot
        /// frame through bufPtr into buffer.
        /// </summary>
        private GCHandle bufHandle;
        private IntPtr bufPtr;
        private byte[] buffer = new byte[BUFFER_SIZE];
        /// <summary>
        /// Holds the 24-bit RGB image that UYVYtoRGB builds from buffer before
        /// SaveImageUncompressed writes it.
        /// </summary>
        private byte[] tmpBuffer = new byte[BUFFER_SIZE];
        /// <summary>
        /// Receives each overlay image file in OverlayImage; it is pinned only for the SetOverlay
        /// call.
        /// </summary>
        private byte[] ovlBuffer = new byte[BUFFER_SIZE];
        private char[] decodeFilename = new char[MAX_PATH];
        
        /// <summary>
        /// Socket for stream A's network mode. open_udp connects it to the entered address and
        /// port, and streamCB sends each data block through it.
        /// </summary>
        private UdpClient m_udpClient = new UdpClient();
        /// <summary>
        /// Managed copy of the latest block handed to streamCB, reused for every send.
        /// </summary>
        private byte[] m_udp_data = new byte[BUFFER_SIZE];
        /// <summary>
        /// Gate that streamCB checks before sending. open_udp sets it, and btnStopStreamA_Click
        /// clears it before anything else so no send follows the stop.
        /// </summary>
        private bool m_udp_open;
        
        /// <summary>
        /// Secondary window, created once in the constructor, shown or hidden by chkGPS and closed
        /// when this form closes.
        /// </summary>
        private FormGPS frmGPS;
                
        /// <summary>
        /// Stop signal for statusThread: its WaitOne(450) returns true once Form1_FormClosing sets
        /// this, which ends the loop.
        /// </summary>
        ManualResetEvent exitDemo = new ManualResetEvent(false);

        public Form1()
        {
            // Controls are built first so that frmGPS and every handler find them in place.
            InitializeComponent();
            frmGPS = new FormGPS();
        }

        /// <summary>
        /// Restores the four picture levels to their start values. Setting TrackBar.Value from code
        /// raises ValueChanged but not Scroll, so the slider handlers do not run and each level
        /// must also be sent to the device here.
        /// </summary>
        private void btnLevelDefaults_Click(object sender, EventArgs e)
        {
            sldBrightness.Value = 128;
            sldContrast.Value = 128;
            sldSaturation.Value = 128;
            sldHue.Value = 0;
            Sensoray.S2253.SetLevel((int)MID2253LEVEL.MID2253_LEV_BRIGHTNESS, 128 , 0);
            Sensoray.S2253.SetLevel((int)MID2253LEVEL.MID2253_LEV_CONTRAST, 128, 0);
            Sensoray.S2253.SetLevel((int)MID2253LEVEL.MID2253_LEV_SATURATION, 128, 0);
            Sensoray.S2253.SetLevel((int)MID2253LEVEL.MID2253_LEV_HUE, 0, 0);
        }

        private void sldBrightness_Scroll(object sender, EventArgs e)
        {
            // Sends the slider value straight to the device. The range set in InitializeComponent
            // is 0 to 255, starting at 128; contrast and saturation below use the same range and
            // start, and hue runs from -50 to 50, starting at 0.
            Sensoray.S2253.SetLevel((int)MID2253LEVEL.MID2253_LEV_BRIGHTNESS, sldBrightness.Value, 0);
        }

        private void sldContrast_Scroll(object sender, EventArgs e)
        {
            Sensoray.S2253.SetLevel((int)MID2253LEVEL.MID2253_LEV_CONTRAST, sldContrast.Value, 0);
        }

        private void sldSaturation_Scroll(object sender, EventArgs e)
        {
            Sensoray.S2253.SetLevel((int)MID2253LEVEL.MID2253_LEV_SATURATION, sldSaturation.Value, 0);
        }

        private void sldHue_Scroll(object sender, EventArgs e)
        {
            Sensoray.S2253.SetLevel((int)MID2253LEVEL.MID2253_LEV_HUE, sldHue.Value, 0);
        }

        private void btnAudioPreviewStart_Click(object sender, EventArgs e)
        {
            // Starts audio preview on device 0; btnAudioPreviewStop_Click stops it.
            Sensoray.S2253.StartAudioPreview(0);
        }

        /// <summary>
        /// Sends three OSD items for the given stream: the text line, a styled text item with id 1
        /// and a rectangle with id 2. All three follow the stream's OSD checkbox, so unchecking it
        /// turns every item off. Called before each start and from the OSD checkbox handlers.
        /// </summary>
        private void setOsd(int strmidx)
        {
            MID2253OSD struc;
            struc.osdChan = strmidx;
            struc.ddmm = 0;
            struc.fraction = 0;
            struc.transparent = 1;
            struc.year2 = 0;
            struc.xoffset = 10;
            struc.yoffset = 4;

            if (strmidx == 0)
            {
                // A checked box gives osdOn 2 for the text line. The styled text and the rectangle
                // below turn that into 1, and an unchecked box gives 0 for all three items.
                struc.osdOn = this.cbOSDA.Checked ? 2 : 0;
            }
            else
            {
                struc.osdOn = this.cbOSDB.Checked ? 2 : 0;
            }
            // The caret codes in this line go to the device as written, and this same line is sent
            // whichever stream index is given.
            struc.line = "2253[A]: ^t  ^d";
            struc.positionTop = 1;
            Sensoray.S2253.SetOsd(ref struc, 0, strmidx);

            MID2253_OSD_STYLEDTEXT stext;
            stext.osdChan = strmidx;
            stext.osdOn = struc.osdOn == 0 ? 0 : 1;
            stext.id = 1;
            stext.xoffset = 50;
            stext.yoffset = 50;
            stext.size = 40;
            stext.font = "Arial";
            stext.line = "Styled Text";
            stext.style = 20;
            stext.outline = 8;
            stext.background = 0;
            stext.color = 0;
            Sensoray.S2253.SetOsd(ref stext, 0, strmidx);

            MID2253_OSD_RECT rect;
            rect.osdChan = strmidx;
            rect.osdOn = struc.osdOn == 0 ? 0:1;
            rect.id = 2;
            rect.xoffset = 45;
            rect.yoffset = 45;
            rect.width = 220;
            rect.height = 60;
            rect.color = 16777215;
            Sensoray.S2253.SetOsd(ref rect, 0, strmidx);
        }

        /// <summary>
        /// Prepares and starts recording stream A to the file named in the text box. The order is:
        /// confirm overwrite, OSD, snapshot button, MP4 mode, record mode with its audio encoding,
        /// bitrate and JPEG quality, then StartRecord, so every setting is on the device before
        /// recording begins. The bitrate and quality sliders only update labels when moved, so
        /// their values reach the device here.
        /// </summary>
        private void StartRecordA()
        {
            string filename;

            filename = tbRecFilenameA.Text;
            
            // Keeps the file dialog's default name in step with the path about to be used.
            OpenFileDialogA.FileName = filename;

            // Check for file overwrite.
            if (File.Exists(filename))
            {
                if (MessageBox.Show("This file already exits. Overwrite?", "Confirm Overwrite", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    // Nothing started: free what btnStartA_Click locked, as the type allows it.
                    rdbStreamA.Enabled = true;
                    rdbRecordA.Enabled = true;
                    rdbPreviewA.Enabled = true;
                    chkSnapshotEnableA.Enabled = this.cmbTypeA.Text == "UYVY" || this.cmbTypeA.Text == "Y800" || this.cmbTypeA.Text == "MJPG";
                    return;
                }
            }
                      
            setOsd(0);

            // Snapshots are offered only for the raw and MJPG types. For encoded types the
            // snapshot checkbox is also cleared, and if it was checked its handler turns device
            // snapshots off.
            if (this.cmbTypeA.Text == "UYVY" || this.cmbTypeA.Text == "Y800" || this.cmbTypeA.Text == "MJPG")
            {
                btnSnapshotA.Enabled = true;
            }
            else
            {
                btnSnapshotA.Enabled = false;
                chkSnapshotEnableA.Checked = false;
            }
            
            // MP4F selects the streamable MP4 layout; MP4, VES and a hidden mux combo all get the
            // standard layout.
            if (this.cmbMuxA.Text == "MP4F")
            {
                Sensoray.S2253.SetMp4Mode(MID2253_MP4MODE.MID2253_MP4MODE_STREAMABLE, 0, 0);
            }
            else
            {
                Sensoray.S2253.SetMp4Mode(MID2253_MP4MODE.MID2253_MP4MODE_STANDARD, 0, 0);
            }

            // Index 0 is always None, since UpdateAudioCombo puts it first, so this branch records
            // video only, or VES when that mux is chosen.
            if (cmbAudioA.SelectedIndex == 0)
            {
                if (this.cmbMuxA.Text == "VES")
                {
                    Sensoray.S2253.SetRecordMode(MID2253_RECMODE.MID2253_RECMODE_VES, 0, 0);
                }
                else
                {
                    Sensoray.S2253.SetRecordMode(MID2253_RECMODE.MID2253_RECMODE_VIDEO, 0, 0);
                }
            }
            else
            {
                // Any text other than U-law or A-law, AAC included, reaches the default label
                // shared with PCM.
                switch (cmbAudioA.Text)
                {
                    default:
                    case "PCM":
                        {
                            Sensoray.S2253.SetAudioEncoding(MID2253_AUDENC.MID2253_AUDENC_PCM, 0, 0);
                        }
                        break;
                    case "U-law":
                        {
                            Sensoray.S2253.SetAudioEncoding(MID2253_AUDENC.MID2253_AUDENC_G711_ULAW, 0, 0);
                        }
                        break;
                    case "A-law":
                        {
                            Sensoray.S2253.SetAudioEncoding(MID2253_AUDENC.MID2253_AUDENC_G711_ALAW, 0, 0);
                        }
                        break;
                }

                // With audio chosen, VES still takes precedence over the combined audio and video
                // mode.
                if (this.cmbMuxA.Text == "VES")
                {
                    Sensoray.S2253.SetRecordMode(MID2253_RECMODE.MID2253_RECMODE_VES, 0, 0);
                }
                else
                {
                    Sensoray.S2253.SetRecordMode(MID2253_RECMODE.MID2253_RECMODE_AV, 0, 0);
                }
            }
            
            Sensoray.S2253.SetBitrate(this.sldBitrateA.Value, 0, 0);
            Sensoray.S2253.SetJpegQ(this.sldJpegQA.Value, 0, 0);

            // Set before StartRecord so the next status poll already reports this stream.
            aRunning = true;

            Sensoray.S2253.StartRecord(filename, 0, 0);


            this.grpBxSettingsA.Enabled = false;
            btnStartA.Enabled = false;
            btnSelectFileA.Enabled = false;
            GroupBoxVideoSystem.Enabled = false;
            btnStartA.Enabled = false;
        }

        /// <summary>
        /// Starts a live preview of stream A. The JPEG quality is sent here because the slider's
        /// Scroll handler only updates its label.
        /// </summary>
        private void StartPreviewA()
        {
            // Set OSD for channel.
            setOsd(0);
            Sensoray.S2253.SetJpegQ(this.sldJpegQA.Value, 0, 0);

            // For raw and MJPG types the Take button follows the snapshot checkbox. The checkbox
            // itself is then locked, so the snapshot state cannot change while the preview runs.
            if (cmbTypeA.Text == "UYVY" || cmbTypeA.Text == "Y800" || cmbTypeA.Text == "MJPG")
            {
                btnSnapshotA.Enabled = chkSnapshotEnableA.Checked;
            }
            else
            {
                btnSnapshotA.Enabled = false;
            }
            chkSnapshotEnableA.Enabled = false;

            // IntPtr.Size is 8 only in a 64-bit process; there the VMR-9 preview type is forced
            // for stream A whatever cmbPreview holds.
            if (IntPtr.Size == 8)
            {
                Sensoray.S2253.SetPreviewType(MID2253_PREVIEWTYPE.MID2253_PREVIEWTYPE_VMR9
                    , 0
                    , 0
                    );
            }
            Sensoray.S2253.StartPreview(0, 0);

            aRunning = true;

            this.grpBxSettingsA.Enabled = false;
            btnStartA.Enabled = false;
            btnSelectFileA.Enabled = false;
            GroupBoxVideoSystem.Enabled = false;
        }

        /// <summary>
        /// Sends stream A over UDP to the entered address and port through open_udp and streamCB.
        /// int.Parse throws on text that is not a whole number, before anything is opened.
        /// </summary>
        private void StartStreamA()
        {
            string dest;
            int port;

            dest = tbIpAddress.Text;
            port = int.Parse(tbPort.Text);

            open_udp(dest, port, 0, 0);

            aRunning = true;

            this.grpBxSettingsA.Enabled = false;
            btnStartA.Enabled = false;
            // If the snapshot box was checked, clearing it turns device snapshots off through its
            // handler.
            chkSnapshotEnableA.Checked = false;
            btnSelectFileA.Enabled = false;
            GroupBoxVideoSystem.Enabled = false;

        }

        /// <summary>
        /// Locks the mode radios and the snapshot checkbox, then starts whichever mode is checked.
        /// The three radios share one group, so at most one Start method runs.
        /// </summary>
        private void btnStartA_Click(object sender, EventArgs e)
        {
            rdbStreamA.Enabled = false;
            rdbRecordA.Enabled = false;
            rdbPreviewA.Enabled = false;
            chkSnapshotEnableA.Enabled = false;

            if (rdbRecordA.Checked == true)
            {
                StartRecordA();
                return;
            }
            
            if (rdbPreviewA.Checked == true)
            {
                StartPreviewA();
                return;
            }

            if (rdbStreamA.Checked == true)
            {
                StartStreamA();
                return;
            }
        }

        /// <summary>
        /// Opens the board, reads device 0's serial number, firmware and auto gain state, then sets
        /// the clock and defaults and starts the status thread. The device calls run before the
        /// device count is checked.
        /// </summary>
        private void Form1_load(object sender, EventArgs e)
        {
            int retval;
            int nDev = 0;
            uint serialnum = 0;
            int nFirmware = 0;
            DateTime ref_time = new DateTime(1970, 1, 1);
            uint diff_time;
            MID2253CLOCK struc;
            int val = 0;

            retval = Sensoray.S2253.OpenBoard(-1);
            retval = Sensoray.S2253.GetNumDevices(ref nDev);

            Sensoray.S2253.GetSerialNumber(ref serialnum, 0);
            Sensoray.S2253.GetParam(MID2253_PARAM.MID2253_PARAM_FIRMWARE, ref nFirmware, 0, 0);

            // On a non-zero return the AGC box is forced on and locked. Changing Checked from
            // false to true raises chkAuto_CheckedChanged, which sends SetAutoGain(1). Otherwise
            // the box mirrors val and is checked only when val is 1.
            retval = Sensoray.S2253.GetAutoGain(ref val, 0);
            if (retval != 0)
            {
                chkAuto.Checked = true;
                chkAuto.Enabled = false;
            }
            else
            {
                chkAuto.Checked = val == 1;
            }

            if (nDev < 1)
            {
                MessageBox.Show("No devices detected");
                Application.Exit();
            }

            int lic = 0;
            retval = Sensoray.S2253.ReadOnline(0, ref lic);
            // A non-zero lic shows the GPS checkbox in place of the hidden User Data button, 5
            // pixels above the button's top.
            if (lic != 0)
            {
                chkGPS.Visible = true;
                chkGPS.Top = this.btnUserData.Top - 5;
                btnUserData.Visible = false;
            }

            lblBdInfoIndex.Text = null;

            // update the device info on the GUI
            lblBdInfoSN.Text = serialnum.ToString();
            lblBdInfoFW.Text = nFirmware.ToString();

            // initialize the clock on the board.
            diff_time = Convert.ToUInt32((DateTime.Now - ref_time).TotalSeconds);
            struc.sec = diff_time;
            struc.usec = 0;
            Sensoray.S2253.SetClock(ref struc, 0);
            
            // Set NTSC as default
            Sensoray.S2253.SetVidSys(MID2253_VIDSYS.MID2253_VIDSYS_NTSC, 0);

            // These match the text the type combos start with, UYVY for A and H264 for B, so the
            // device and the UI agree from the start.
            changeType("UYVY", 0);
            changeType("H264", 1);
                      
            status.bIsRecording = false;
            status.bIsRunning = false;
            status.iFileSize = 0;
            status.szFilePath = null;
            status.wcFilePath = null;

            // Pinned for the life of the form so that bufPtr can be passed to GetSample on every
            // snapshot.
            bufHandle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            bufPtr = bufHandle.AddrOfPinnedObject();

            // Default file names go in the user's documents folder; the type handlers later swap
            // their extensions.
            string mydoc = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            tbRecFilenameA.Text = mydoc + "\\" + "test.mp4";
            tbRecFilenameB.Text = mydoc + "\\" + "test2.mp4";
            tbSSFilenameA.Text = mydoc + "\\" + "snapshot.bmp";

            OpenFileDialogA.DefaultExt = "mp4";
            // The same dialog picks files to be created, so it must accept a name that does not
            // exist yet.
            OpenFileDialogA.CheckFileExists = false;

            Sensoray.S2253.SetNotify(this.Handle, WM_DEVICEEVENT, 0);
            
            // Started last, after the flags and labels it reads are in their initial state.
            sThread = new Thread(statusThread);
            sThread.Start();
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {

            // Runs after Form1_FormClosing has stopped statusThread, so no poll runs against a
            // closed board.
            Sensoray.S2253.CloseBoard(-1);
        }

        /// <summary>
        /// Stops stream A in any mode and returns its controls to idle. m_udp_open is cleared
        /// before StopStream, so streamCB stops sending before the stream ends.
        /// </summary>
        private void btnStopStreamA_Click(object sender, EventArgs e)
        {
            m_udp_open = false;
            Sensoray.S2253.StopStream(0, 0);
            aRunning = false;
            lblStatusA.Text = "Stopped";
            lblStatusA.Show();
            this.grpBxSettingsA.Enabled = true;
            btnStartA.Enabled = true;
            btnSelectFileA.Enabled = true;
            btnStartA.Enabled = true;
            this.btnSnapshotA.Enabled = false;
            this.chkSnapshotEnableA.Enabled = true;
            rdbStreamA.Enabled = true;
            rdbRecordA.Enabled = true;
            rdbPreviewA.Enabled = true;

            // Both streams share the video system setting, so it is unlocked only when stream B is
            // idle too.
            if (!bRunning)
            {
                GroupBoxVideoSystem.Enabled = true;
            }
        }

        private bool FileInUse(string sFile)
        {
            return false;
        }

        /// <summary>
        /// Maps a type name from the combos to the device type and sends it for the given stream.
        /// Unknown text returns without any call, so the device keeps its previous type. For
        /// example, "MPEG4" with index 1 sends MID2253_TYPE_MPEG4 for stream B.
        /// </summary>
        private void changeType(string type, int strmidx)
        {
            int vstype = 0;
            switch (type)
            {
                case "UYVY":
                    vstype = (int)MID2253_TYPE.MID2253_TYPE_UYVY;
                    break;
                case "MJPG":
                    vstype = (int)MID2253_TYPE.MID2253_TYPE_MJPG;
                    break;
                case "H4TS":
                    vstype = (int)MID2253_TYPE.MID2253_TYPE_H4TS;
                    break;
                case "M4TS":
                    vstype = (int)MID2253_TYPE.MID2253_TYPE_M4TS;
                    break;
                case "Y800":
                    vstype = (int)MID2253_TYPE.MID2253_TYPE_Y800;
                    break;
                case "H264":
                    vstype = (int)MID2253_TYPE.MID2253_TYPE_H264;
                    break;
                case "MPEG4":
                    vstype = (int)MID2253_TYPE.MID2253_TYPE_MPEG4;
                    break;
                default:
                    return;
            }
            Sensoray.S2253.SetStreamType(vstype, 0, strmidx);
        }

        private void btnAudioPreviewStop_Click(object sender, EventArgs e)
        {
            Sensoray.S2253.StopAudioPreview(0);
        }

        private void cbInterpolate_CheckedChanged(object sender, EventArgs e)
        {
            Sensoray.S2253.SetInterpolateMode(cbInterpolate.Checked ? 1 : 0, 0);
        }

        private void cbGPIOout_CheckedChanged(object sender, EventArgs e)
        {
            Sensoray.S2253.SetGpioOutput(cbGPIOout.Checked ? 1 : 0, 0);
        }

        private void chkLowLatency_CheckedChanged(object sender, EventArgs e)
        {
            // One checkbox sets low-latency preview for both streams, indexes 0 and 1.
            Sensoray.S2253.LowLatencyPreview(chkLowLatency.Checked, 0, 0);
            Sensoray.S2253.LowLatencyPreview(chkLowLatency.Checked, 0, 1);
        }

        private void cmbPreview_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each preview type choice is sent for both streams; text outside the four entries
            // sends nothing.
            if (cmbPreview.Text == "Default")
            {
                Sensoray.S2253.SetPreviewType(MID2253_PREVIEWTYPE.MID2253_PREVIEWTYPE_DEFAULT, 0, 0);
                Sensoray.S2253.SetPreviewType(MID2253_PREVIEWTYPE.MID2253_PREVIEWTYPE_DEFAULT, 0, 1);
            }
            else if (cmbPreview.Text == "VMR-9")
            {
                Sensoray.S2253.SetPreviewType(MID2253_PREVIEWTYPE.MID2253_PREVIEWTYPE_VMR9, 0, 0);
                Sensoray.S2253.SetPreviewType(MID2253_PREVIEWTYPE.MID2253_PREVIEWTYPE_VMR9, 0, 1);
            }
            else if (cmbPreview.Text == "VMR-7")
            {
                Sensoray.S2253.SetPreviewType(MID2253_PREVIEWTYPE.MID2253_PREVIEWTYPE_VMR7, 0, 0);
                Sensoray.S2253.SetPreviewType(MID2253_PREVIEWTYPE.MID2253_PREVIEWTYPE_VMR7, 0, 1);
            }
            else if(cmbPreview.Text == "Legacy")
            {
                Sensoray.S2253.SetPreviewType(MID2253_PREVIEWTYPE.MID2253_PREVIEWTYPE_LEGACY, 0, 0);
                Sensoray.S2253.SetPreviewType(MID2253_PREVIEWTYPE.MID2253_PREVIEWTYPE_LEGACY, 0, 1);
            }
        }

        private void ButtonVideoStatus_Click(object sender, EventArgs e)
        {
            int locked = 0;
            // The lock state is shown only when GetHVLock returns 0; on any other return no
            // message appears.
            int retval = Sensoray.S2253.GetHVLock(ref locked, 0);
            if (retval == 0)
            {
                if (locked == 0)
                {
                    MessageBox.Show("No Video Lock");
                }
                else
                {
                    MessageBox.Show("Video Locked");
                }
            }
        }

        /// <summary>
        /// Reads a whole image file into ovlBuffer and hands it to SetOverlay with the given id,
        /// position and update code. The file must fit in BUFFER_SIZE bytes, because Read copies
        /// into that array. If the file cannot be opened, the error is shown and no overlay call is
        /// made.
        /// </summary>
        private void OverlayImage(string filename, int id, int x, int y, int bUpdate)
        {
            MID2253_OVL_STRUCT struc;
            uint length;
            FileStream f;
            GCHandle ovl;
            IntPtr ptr;

            try
            {
                f = File.Open(filename, FileMode.Open, FileAccess.Read);
            }
            catch (Exception e)
            {
                MessageBox.Show("Error opening file: " + e.ToString()); 
                return;
            }

            length = (uint)f.Length;
            f.Read(ovlBuffer, 0, (int)length);
            f.Close();

            struc.id = (byte)id;
            struc.update = (byte)bUpdate;
            struc.length = length;
            struc.xOffset = x;
            struc.yOffset = y;
            struc.reserved = 0;
            struc.transparent = 0;

            // The pin lasts only across SetOverlay, so the pointer is valid only during that call.
            ovl = GCHandle.Alloc(ovlBuffer, GCHandleType.Pinned);
            ptr = ovl.AddrOfPinnedObject();

            Sensoray.S2253.SetOverlay(ref struc, ptr, 0);
            ovl.Free();
        }

        /// <summary>
        /// Checking loads four image files from the working directory as overlays 1 to 4.
        /// Unchecking sends a clear for each of those ids with no image data.
        /// </summary>
        private void chkVidOutOverlay_CheckedChanged(object sender, EventArgs e)
        {
            int i;
            MID2253_OVL_STRUCT struc;
            struc.length = 0;
            struc.reserved = 0;
            struc.id = 0;
            struc.transparent = 0;
            struc.update = 0;
            struc.xOffset = 0;
            struc.yOffset = 0;

            if (chkVidOutOverlay.Checked == true)
            {
                // The last file uses update 3 where the others use 2, the same bit 0 that the
                // clear loop below sets on its last item.
                OverlayImage("Sensoray_Emb_Elec.png", 1, 50, 30, 2);
                OverlayImage("Gauges.png", 2, 50, 200, 2);
                OverlayImage("Weather.png", 3, 380, 250, 2);
                OverlayImage("Compass.png", 4, 480, 20, 3);
                return;
            }

            // For ids 1 to 4 each pass sends update 4 with length 1; on the fourth pass update
            // becomes 4 | 1 = 5.
            for (i = 0; i < 4; i++)
            {
                struc.update = 4;
                struc.length = 1;
                struc.id = (byte)(i + 1);
                if (i == 3)
                {
                    struc.update |= 1;
                }
                Sensoray.S2253.SetOverlay(ref struc, IntPtr.Zero, 0);
            }
        }

        private void chkGain_CheckedChanged(object sender, EventArgs e)
        {
            // With AGC on, the manual slider is disabled. Either way the current slider value, 0
            // to 127, is sent along with the flag.
            sldGain.Enabled = !chkGain.Checked;
            Sensoray.S2253.SetAudioGain(chkGain.Checked, this.sldGain.Value, 0);
        }

        private void sldGain_Scroll(object sender, EventArgs e)
        {
            Sensoray.S2253.SetAudioGain(chkGain.Checked, this.sldGain.Value, 0);
        }

        /// <summary>
        /// Both audio radio handlers send the input chosen by rdbAudioLine alone, so whichever one
        /// fires, the device gets the current choice. Switching raises both handlers, and the same
        /// value is sent twice.
        /// </summary>
        private void rdbAudioLine_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbAudioLine.Checked)
            {
                Sensoray.S2253.SetAudioInput(MID2253_AUDIO_INPUT.MID2253_AUDIO_LINE, 0);
            }
            else
            {
                Sensoray.S2253.SetAudioInput(MID2253_AUDIO_INPUT.MID2253_AUDIO_MIC, 0);                
            }
        }

        private void rdbAudioMic_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbAudioLine.Checked)
            {
                Sensoray.S2253.SetAudioInput(MID2253_AUDIO_INPUT.MID2253_AUDIO_LINE, 0);
            }
            else
            {
                Sensoray.S2253.SetAudioInput(MID2253_AUDIO_INPUT.MID2253_AUDIO_MIC, 0);
            }
        }

        private void RadioButtonNTSC_CheckedChanged(object sender, EventArgs e)
        {
            // Only this handler sets the video system. NTSC and PAL share a group box, so picking
            // PAL unchecks NTSC and raises this event too.
            if (this.RadioButtonPAL.Checked)
            {
                Sensoray.S2253.SetVidSys(MID2253_VIDSYS.MID2253_VIDSYS_PAL, 0);
            }
            else
            {
                Sensoray.S2253.SetVidSys(MID2253_VIDSYS.MID2253_VIDSYS_NTSC, 0);
            }
        }

        private void RadioButtonPAL_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbOSDA_CheckedChanged(object sender, EventArgs e)
        {
            setOsd(0);
        }

        private void cbIDRA_CheckedChanged(object sender, EventArgs e)
        {
            // The IDR box is enabled only for H264 in cmbTypeA_SelectedIndexChanged.
            if (this.cbIDRA.Checked)
            {
                Sensoray.S2253.SetIDR(1, 0, 0);
            }
            else
            {
                Sensoray.S2253.SetIDR(0, 0, 0);
            }
        }

        private void cbFlipA_CheckedChanged(object sender, EventArgs e)
        {
            // Flip and mirror travel in one call, so each checkbox handler sends both current
            // states for its stream.
            Sensoray.S2253.FlipImage(this.cbFlipA.Checked, this.cbMirrorA.Checked, 0, 0);
        }

        private void cbFlipB_CheckedChanged(object sender, EventArgs e)
        {
            Sensoray.S2253.FlipImage(this.cbFlipB.Checked, this.cbMirrorB.Checked, 0, 1);
        }

        private void cbMirrorA_CheckedChanged(object sender, EventArgs e)
        {
            Sensoray.S2253.FlipImage(this.cbFlipA.Checked, this.cbMirrorA.Checked, 0, 0);
        }

        private void cbMirrorB_CheckedChanged(object sender, EventArgs e)
        {
            Sensoray.S2253.FlipImage(this.cbFlipB.Checked, this.cbMirrorB.Checked, 0, 1);
        }

        /// <summary>
        /// Starts decoding the named file. On failure the pin taken here is released and nothing
        /// else changes.
        /// </summary>
        private void btnStartDecode_Click(object sender, EventArgs e)
        {
            decodeFilename = tbDecodeFilename.Text.ToCharArray();
            decodeFilenameHandle = GCHandle.Alloc(decodeFilename, GCHandleType.Pinned);
            decodeFilenamePtr = decodeFilenameHandle.AddrOfPinnedObject();

            int retval = Sensoray.S2253.StartDecode(this.tbDecodeFilename.Text, 0, 0);
            if (retval != 0)
            {
                MessageBox.Show("Failed to start decode.");
                decodeFilenameHandle.Free();
                return;
            }
            
            // If pass-through was on, unchecking it raises its handler, which sends
            // SetPassthru(0). The box stays locked until btnStopDecode_Click.
            chkVidOutPassthru.Checked = false;
            chkVidOutPassthru.Enabled = false;
            btnStartDecode.Enabled = false;
            btnStopDecode.Enabled = true;
            btnDecodeBrowse.Enabled = false;
            tbDecodeFilename.Enabled = false;
            decoding = true;
        }

        /// <summary>
        /// Replaces everything after the last dot with the new extension, so "test.mp4" with "avi"
        /// becomes "test.avi". With no dot, LastIndexOf gives -1, Remove(0) empties the text, and
        /// only the extension remains.
        /// </summary>
        private void ChangeFileExtension(ref TextBox tb, string extension)
        {
            string filename;
            
            filename = tb.Text;
            int start_index = filename.LastIndexOf('.');
            filename = filename.Remove(start_index + 1);
            filename = filename + extension;
            
            tb.Text = filename;
        }

        /// <summary>
        /// Rebuilds the audio choices. None is always first and selected, so index 0 means no
        /// audio. Only record mode adds encodings: PCM, U-law and A-law for the raw and MJPG types,
        /// and AAC for H264 and MPEG4. Any other type, H4TS included, leaves None alone.
        /// </summary>
        private void UpdateAudioCombo(ref ComboBox cmbAudio, string type, bool record)
        {
            cmbAudio.Items.Clear();
            cmbAudio.Items.Add("None");

            cmbAudio.SelectedItem = "None";

            if (record)
            {
                if (type == "UYVY" || type == "MJPG" || type == "Y800")
                {
                    cmbAudio.Items.Add("PCM");
                    cmbAudio.Items.Add("U-law");
                    cmbAudio.Items.Add("A-law");
                }
                else if (type == "H264" || type == "MPEG4")
                {
                    cmbAudio.Items.Add("AAC");
                }
            }
        }
        
        /// <summary>
        /// Sends the new type for stream A and fits the settings to it: file extensions, JPEG
        /// quality (adjustable only for MJPG), the mux combo (shown for H264 and MPEG4), the IDR
        /// box (H264 only) and snapshot permission (raw and MJPG types). H4TS hits the default
        /// branch, so only the type and the audio list change.
        /// </summary>
        private void cmbTypeA_SelectedIndexChanged(object sender, EventArgs e)
        {
            changeType(cmbTypeA.Text, 0);
            switch (cmbTypeA.Text)
            {
                case "UYVY":
                    ChangeFileExtension(ref tbRecFilenameA, "avi");
                    ChangeFileExtension(ref tbSSFilenameA, "bmp");

                    lblJpegQA.Show();
                    lblJPGQA.Show();
                    sldJpegQA.Show();
                    sldJpegQA.Enabled = false;
                    
                    lblMuxA.Hide();
                    cmbMuxA.Hide();
                    cbIDRA.Enabled = false;

                    chkSnapshotEnableA.Enabled = true;
                    break;
                case "MJPG":
                    ChangeFileExtension(ref tbRecFilenameA, "avi");
                    ChangeFileExtension(ref tbSSFilenameA, "jpg");

                    lblJpegQA.Show();
                    lblJPGQA.Show();
                    sldJpegQA.Show();
                    sldJpegQA.Enabled = true;

                    lblMuxA.Hide();
                    cmbMuxA.Hide();
                    cbIDRA.Enabled = false;


                    chkSnapshotEnableA.Enabled = true;
                    break;
                case "Y800":
                    ChangeFileExtension(ref tbRecFilenameA, "avi");
                    ChangeFileExtension(ref tbSSFilenameA, "bmp");

                    lblJpegQA.Show();
                    lblJPGQA.Show();
                    sldJpegQA.Show();
                    sldJpegQA.Enabled = false;

                    lblMuxA.Hide();
                    cmbMuxA.Hide();
                    cbIDRA.Enabled = false;

                    chkSnapshotEnableA.Enabled = true;
                    break;
                case "H264":
                    ChangeFileExtension(ref tbRecFilenameA, "mp4");
                    ChangeFileExtension(ref tbSSFilenameA, "jpg");

                    lblJpegQA.Hide();
                    lblJPGQA.Hide();
                    sldJpegQA.Hide();

                    lblMuxA.Show();
                    cmbMuxA.Show();
                    cmbMuxA.Enabled = true;

                    cbIDRA.Enabled = true;

                    // Snapshots are not offered for encoded types; if the box was checked,
                    // clearing it turns device snapshots off through its handler.
                    chkSnapshotEnableA.Checked = false;
                    chkSnapshotEnableA.Enabled = false;
                    break;
                case "MPEG4":
                    ChangeFileExtension(ref tbRecFilenameA, "mp4");
                    ChangeFileExtension(ref tbSSFilenameA, "jpg");

                    lblJpegQA.Hide();
                    lblJPGQA.Hide();
                    sldJpegQA.Hide();

                    lblMuxA.Show();
                    cmbMuxA.Show();
                    cmbMuxA.Enabled = true;

                    cbIDRA.Enabled = false;

                    chkSnapshotEnableA.Checked = false;
                    chkSnapshotEnableA.Enabled = false;
                    break;
                default:
                    break;
            }

            // Uses SelectedItem, which holds the newly selected type after the radio handlers
            // clear and refill the list.
            UpdateAudioCombo(ref cmbAudioA, (string)cmbTypeA.SelectedItem, rdbRecordA.Checked);
        }
        
        /// <summary>
        /// Takes the first three characters as the width and everything after the fourth as the
        /// height, so "720x480" gives 720 and 480. Every size combo entry has a three-digit width,
        /// which this parsing relies on; other text makes int.Parse throw.
        /// </summary>
        private void changeSize(string size, int streamidx)
        {
            int width = 640;
            int height = 480;
            width = int.Parse(size.Substring(0, 3));
            height = int.Parse(size.Substring(4));
            Sensoray.S2253.SetImageSize(width, height, 0, streamidx);
        }

        private void cmbSizeA_SelectedIndexChanged(object sender, EventArgs e)
        {
            changeSize(this.cmbSizeA.Text, 0);
        }
        
        /// <summary>
        /// Stream B's preview start. Unlike StartPreviewA, it leaves the preview type alone and has
        /// no snapshot handling.
        /// </summary>
        private void StartPreviewB()
        {
            // Set OSD for channel.
            setOsd(1);
            Sensoray.S2253.SetJpegQ(this.sldJpegQB.Value, 0, 1);

            Sensoray.S2253.StartPreview(0, 1);

            bRunning = true;

            this.grpBxSettingsB.Enabled = false;
            btnStartB.Enabled = false;
            btnSelectFileB.Enabled = false;
            GroupBoxVideoSystem.Enabled = false;
        }

        /// <summary>
        /// Follows the same sequence as StartRecordA for stream index 1: confirm overwrite, OSD,
        /// MP4 mode, record mode with audio encoding, bitrate and JPEG quality, then StartRecord.
        /// Declining to overwrite returns before any device call.
        /// </summary>
        private void StartRecordB()
        {
            string filename;

            filename = tbRecFilenameB.Text;

            // Stream A, stream B and decode all share this one file dialog.
            OpenFileDialogA.FileName = filename;

            // Check for file overwrite.
            if (File.Exists(filename))
            {
                if (MessageBox.Show("This file already exits. Overwrite?", "Confirm Overwrite", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
            
            // Set OSD for channel.
            setOsd(1);

            if (this.cmbMuxB.Text == "MP4F")
            {
                Sensoray.S2253.SetMp4Mode(MID2253_MP4MODE.MID2253_MP4MODE_STREAMABLE, 0, 1);
            }
            else
            {
                Sensoray.S2253.SetMp4Mode(MID2253_MP4MODE.MID2253_MP4MODE_STANDARD, 0, 1);
            }

            if (this.cmbAudioB.SelectedIndex == 0)
            {
                if (this.cmbMuxB.Text == "VES")
                {
                    Sensoray.S2253.SetRecordMode(MID2253_RECMODE.MID2253_RECMODE_VES, 0, 1);
                }
                else
                {
                    Sensoray.S2253.SetRecordMode(MID2253_RECMODE.MID2253_RECMODE_VIDEO, 0, 1);
                }
            }
            else
            {
                switch (cmbAudioB.Text)
                {
                    default:
                    case "PCM":
                        {
                            Sensoray.S2253.SetAudioEncoding(MID2253_AUDENC.MID2253_AUDENC_PCM, 0, 1);
                        }
                        break;
                    case "U-law":
                        {
                            Sensoray.S2253.SetAudioEncoding(MID2253_AUDENC.MID2253_AUDENC_G711_ULAW, 0, 1);
                        }
                        break;
                    case "A-law":
                        {
                            Sensoray.S2253.SetAudioEncoding(MID2253_AUDENC.MID2253_AUDENC_G711_ALAW, 0, 1);
                        }
                        break;
                }

                if (this.cmbMuxB.Text == "VES")
                {
                    Sensoray.S2253.SetRecordMode(MID2253_RECMODE.MID2253_RECMODE_VES, 0, 1);
                }
                else
                {
                    Sensoray.S2253.SetRecordMode(MID2253_RECMODE.MID2253_RECMODE_AV, 0, 1);
                }
            }

            Sensoray.S2253.SetBitrate(this.sldBitrateB.Value, 0, 1);
            Sensoray.S2253.SetJpegQ(this.sldJpegQB.Value, 0, 1);
            bRunning = true;

            Sensoray.S2253.StartRecord(filename, 0, 1);


            this.grpBxSettingsB.Enabled = false;
            btnStartB.Enabled = false;
            btnSelectFileB.Enabled = false;
            GroupBoxVideoSystem.Enabled = false;
            btnStartB.Enabled = false;
        }

        private void btnStartB_Click(object sender, EventArgs e)
        {
            // Stream B has only two modes, so anything other than Record starts a preview.
            if (this.rdbRecordB.Checked)
            {
                StartRecordB();
            } else
            {
                StartPreviewB();
            }
        }

        private void btnStopStreamB_Click(object sender, EventArgs e)
        {
            // Mirrors btnStopStreamA_Click for stream B; the shared video system choice is
            // unlocked only if stream A is idle.
            Sensoray.S2253.StopStream(0, 1);
            bRunning = false;
            lblStatusB.Text = "Stopped";
            lblStatusB.Show();
            this.grpBxSettingsB.Enabled = true;
            btnStartB.Enabled = true;
            btnSelectFileB.Enabled = true;
            btnStartB.Enabled = true;
            if (!aRunning)
            {
                GroupBoxVideoSystem.Enabled = true;
            }
        }

        private void printTextWork(string strWork, int idx)
        {
            // UI-thread end of PrintTextDelegate. idx 0, 1 and 2 select stream A's label, stream
            // B's label and the decode label; any other value only reaches the console.
            Console.Write(strWork);
            if (idx == 0)
            {
                lblStatusA.Text = strWork;
            }
            else if (idx == 1)
            {
                lblStatusB.Text = strWork;
            }
            else if (idx == 2)
            {
                lblDecodeStatus.Text = strWork;
            }
        }

        private void hideLabel(int idx, int bHide)
        {
            // UI-thread end of HideLabelDelegate: bHide 0 shows the label chosen by idx, and any
            // other value hides it.
            if (idx == 0)
            {
                if (bHide == 0)
                {
                    lblStatusA.Show();
                }
                else
                {
                    lblStatusA.Hide();
                }
            }
            if (idx == 1)
            {
                if (bHide == 0)
                {
                    lblStatusB.Show();
                }
                else
                {
                    lblStatusB.Hide();
                }
            }
            if (idx == 2)
            {
                if (bHide == 0)
                {
                    lblDecodeStatus.Show();
                }
                else
                {
                    lblDecodeStatus.Hide();
                }
            }
        }

        /// <summary>
        /// Delegate types that statusThread passes to BeginInvoke, so label and checkbox updates
        /// run on the UI thread.
        /// </summary>
        public delegate void PrintTextDelegate(string strWork, int idx);
        public delegate void UpdateDIODelegate(int gpio);
        public delegate void HideLabelDelegate(int idx, int bHide);

        private void UpdateDIO(int gpio)
        {
            cbGPIOin.Checked = gpio > 0;
        }

        /// <summary>
        /// Runs on sThread until exitDemo is set, waking every 450 ms. Each pass reads aRunning,
        /// bRunning and decoding, fetches status for each running stream and queues label updates
        /// with BeginInvoke. The loop counter makes an active label blink: it is hidden on passes
        /// where loop % 3 is 0 and shown on the other two, so it is off one pass in three. Each
        /// pass ends with a GPIO input read.
        /// </summary>
        public void statusThread()
        {
            int loop = 0;
            PrintTextDelegate updateText = new PrintTextDelegate(printTextWork);
            UpdateDIODelegate updateDIO = new UpdateDIODelegate(UpdateDIO);
            HideLabelDelegate labelHide = new HideLabelDelegate(hideLabel);
            int gpio = 0;

            do
            {
                if (aRunning)
                {
                    // status is overwritten here and again for stream B, so each label uses the
                    // value fetched just before it.
                    Sensoray.S2253.GetStatus(out status, 0, 0);

                    if (rdbRecordA.Checked)
                    {
                        // InvokeRequired is true on this worker thread, so BeginInvoke queues the
                        // update without waiting; the direct branch runs only if this code is
                        // called on the UI thread.
                        if (lblStatusA.InvokeRequired)
                        {
                            lblStatusA.BeginInvoke(updateText, "Recording [" + status.iFileSize.ToString() + "Mb recorded]", 0);
                        }
                        else
                        {
                            lblStatusA.Text = "Recording [" + status.iFileSize.ToString() + "Mb recorded]";
                        }
                    }
                    else if(rdbPreviewA.Checked)
                    {
                        if (lblStatusA.InvokeRequired)
                        {
                            lblStatusA.BeginInvoke(updateText, "Previewing", 0);
                        }
                        else
                        {
                            lblStatusA.Text = "Previewing" ;
                        }
                    }
                    else if (rdbStreamA.Checked)
                    {
                        if (lblStatusA.InvokeRequired)
                        {
                            lblStatusA.BeginInvoke(updateText, "Streaming", 0);
                        }
                        else
                        {
                            lblStatusA.Text = "Streaming";
                        }
                    }

                    if ((loop % 3) == 0)
                    {
                       if (lblStatusA.InvokeRequired)
                        {
                            lblStatusA.BeginInvoke(labelHide, 0, 1);
                        }
                        else
                        {
                            lblStatusA.Hide();
                        }
                    }
                    else
                    {
                        if (lblStatusA.InvokeRequired)
                        {
                            lblStatusA.BeginInvoke(labelHide, 0, 0);
                        }
                        else
                        {
                            lblStatusA.Show();
                        }
                    }
                }
                else
                {
                    if (lblStatusA.InvokeRequired)
                    {
                        // An idle stream shows Stopped steadily, which undoes any hidden state the
                        // blink left behind.
                        lblStatusA.BeginInvoke(updateText, "Stopped", 0);
                        lblStatusA.BeginInvoke(labelHide, 0, 0);
                    }
                    else
                    {
                        lblStatusA.Text = "Stopped";
                        lblStatusA.Show();
                    }
                }

                if (bRunning)
                {
                    Sensoray.S2253.GetStatus(out status, 0, 1);

                    if (rdbRecordB.Checked)
                    {
                        if (lblStatusB.InvokeRequired)
                        {
                            lblStatusB.BeginInvoke(updateText, "Recording [" + status.iFileSize.ToString() + "Mb recorded]", 1);
                        }
                        else
                        {
                            lblStatusB.Text = "Recording [" + status.iFileSize.ToString() + "Mb recorded]";
                        }
                    }
                    else if (rdbPreviewB.Checked)
                    {
                        if (lblStatusB.InvokeRequired)
                        {
                            lblStatusB.BeginInvoke(updateText, "Previewing", 1);
                        }
                        else
                        {
                            lblStatusB.Text = "Previewing";
                        }
                    }

                   if ((loop % 3) == 0)
                    {
                       if (lblStatusB.InvokeRequired)
                        {
                            lblStatusB.BeginInvoke(labelHide, 1, 1);
                        }
                        else
                        {
                            lblStatusB.Hide();
                        }
                    }
                    else
                    {
                        if (lblStatusB.InvokeRequired)
                        {
                            lblStatusB.BeginInvoke(labelHide, 1, 0);
                        }
                        else
                        {
                            lblStatusB.Show();
                        }
                    }
                }

                // Update decode status.
                if (decoding == true)
                {
                    if (lblDecodeStatus.InvokeRequired)
                    {
                        lblDecodeStatus.BeginInvoke(updateText, "Decoding", 2);
                    }
                    else
                    {
                        lblDecodeStatus.Text = "Decoding";
                    }

                    // The decode label blinks on the same one-in-three schedule as the stream
                    // labels.
                    if ((loop % 3) == 0)
                    {
                        if (lblDecodeStatus.InvokeRequired)
                        {
                            lblDecodeStatus.BeginInvoke(labelHide, 2, 1);
                        }
                        else
                        {
                            lblDecodeStatus.Hide();
                        }
                    }
                    else
                    {
                        if (lblDecodeStatus.InvokeRequired)
                        {
                            lblDecodeStatus.BeginInvoke(labelHide, 2, 0);
                        }
                        else
                        {
                            lblDecodeStatus.Show();
                        }
                    }


                }
                else
                {
                    if (lblDecodeStatus.InvokeRequired)
                    {
                        // With no decode running, the label is reset to Idle and shown.
                        lblDecodeStatus.BeginInvoke(updateText, "Idle", 2);                        
                        lblDecodeStatus.BeginInvoke(labelHide, 2, 0);
                    }
                    else
                    {
                        lblDecodeStatus.Text = "Idle";
                        lblDecodeStatus.Show();
                    }
                }

                // Update DIO
                if (Sensoray.S2253.GetGpioInput(ref gpio, 0) == 0)
                {
                    if (cbGPIOin.InvokeRequired)
                    {
                        // Only a 0 return from GetGpioInput updates the box, and any gpio value
                        // above 0 checks it.
                        cbGPIOin.BeginInvoke(updateDIO, gpio);
                    }
                    else
                    {
                        cbGPIOin.Checked = gpio > 0;
                    }
                }
                // WaitOne(450) returns false on timeout, so the loop goes on, and true once
                // exitDemo is set, which ends it; the body always runs at least once.
                loop++;
            } while (!exitDemo.WaitOne(450));
        }

        private void rdbRecordA_CheckedChanged(object sender, EventArgs e)
        {
            // All three stream A mode radios share rdbPreviewA_CheckedChanged. Switching raises it
            // for the radio that loses the check and the one that gains it, and each run rebuilds
            // from whichever radio is checked, so the repeat does no harm.
            rdbPreviewA_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Rebuilds stream A's type list for the checked mode and shows the file or address fields
        /// to match. Preview offers three raw types starting at UYVY, Record five types starting at
        /// H264, and Stream only H4TS with snapshots off. Setting SelectedItem on the cleared list
        /// raises cmbTypeA_SelectedIndexChanged, and SetStreamType is then sent again directly.
        /// </summary>
        private void rdbPreviewA_CheckedChanged(object sender, EventArgs e)
        {

            cmbTypeA.Items.Clear();

            if (rdbPreviewA.Checked)
            {
                
                cmbTypeA.Items.Add("UYVY");
                cmbTypeA.Items.Add("MJPG");
                cmbTypeA.Items.Add("Y800");
                cmbTypeA.SelectedItem = "UYVY";
                
                Sensoray.S2253.SetStreamType((int)MID2253_TYPE.MID2253_TYPE_UYVY, 0, 0);
                this.chkSnapshotEnableA.Enabled = true;
                btnSelectFileA.Visible = true;
                tbRecFilenameA.Visible = true;
                lblFilenameA.Visible = true;
                lblIpAddress.Visible = false;
                lblPort.Visible = false;
                tbIpAddress.Visible = false;
                tbPort.Visible = false;

                return;
            }
            if (rdbRecordA.Checked)
            {
                cmbTypeA.Items.Add("UYVY");
                cmbTypeA.Items.Add("H264");
                cmbTypeA.Items.Add("MJPG");
                cmbTypeA.Items.Add("MPEG4");
                cmbTypeA.Items.Add("Y800");
                this.chkSnapshotEnableA.Enabled = true;
                this.chkSnapshotEnableA.Checked = false;
                cmbTypeA.SelectedItem = "H264";

                Sensoray.S2253.SetStreamType((int)MID2253_TYPE.MID2253_TYPE_H264, 0, 0);
                btnSelectFileA.Visible = true;
                tbRecFilenameA.Visible = true;
                lblFilenameA.Visible = true;
                lblIpAddress.Visible = false;
                lblPort.Visible = false;
                tbIpAddress.Visible = false;
                tbPort.Visible = false;
                return;
            }

            if (rdbStreamA.Checked)
            {
                cmbTypeA.Items.Add("H4TS");
                cmbTypeA.SelectedItem = "H4TS";
                Sensoray.S2253.SetStreamType((int)MID2253_TYPE.MID2253_TYPE_H4TS, 0, 0);
                btnSelectFileA.Visible = false;
                tbRecFilenameA.Visible = false;
                lblFilenameA.Visible = false;
                lblIpAddress.Visible = true;
                lblPort.Visible = true;
                tbIpAddress.Visible = true;
                tbPort.Visible = true;
                chkSnapshotEnableA.Enabled = false;
                chkSnapshotEnableA.Checked = false;
            }
        }
       
        /// <summary>
        /// Stream B's version: preview offers the three raw types starting at UYVY, and record the
        /// five types starting at H264. The type reaches the device through
        /// cmbTypeB_SelectedIndexChanged, which setting SelectedItem raises.
        /// </summary>
        private void rdbPreviewB_CheckedChanged(object sender, EventArgs e)
        {

            if (rdbPreviewB.Checked)
            {
                cmbTypeB.Items.Clear();
                cmbTypeB.Items.Add("UYVY");
                cmbTypeB.Items.Add("MJPG");
                cmbTypeB.Items.Add("Y800");
                cmbTypeB.SelectedItem = "UYVY";
                return;
            }
            if (rdbRecordB.Checked)
            {
                cmbTypeB.Items.Clear();
                cmbTypeB.Items.Add("UYVY");
                cmbTypeB.Items.Add("H264");
                cmbTypeB.Items.Add("MJPG");
                cmbTypeB.Items.Add("MPEG4");
                cmbTypeB.Items.Add("Y800");
                cmbTypeB.SelectedItem = "H264";
            }
        }

        private void rdbRecordB_CheckedChanged(object sender, EventArgs e)
        {
            rdbPreviewB_CheckedChanged(sender, e);
        }

        private void rdbStreamA_CheckedChanged(object sender, EventArgs e)
        {
            rdbPreviewA_CheckedChanged(sender, e);
        }

        private void cmbSizeB_SelectedIndexChanged(object sender, EventArgs e)
        {
            changeSize(this.cmbSizeB.Text, 1);
        }

        private void cmbAudioA_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Stream B counterpart of cmbTypeA_SelectedIndexChanged, without the snapshot and snapshot
        /// file handling.
        /// </summary>
        private void cmbTypeB_SelectedIndexChanged(object sender, EventArgs e)
        {
            changeType(cmbTypeB.Text, 1);
            switch (cmbTypeB.Text)
            {
                case "UYVY":
                    ChangeFileExtension(ref tbRecFilenameB, "avi");
                    lblJpegQB.Show();
                    lblJPGQB.Show();
                    sldJpegQB.Show();
                    sldJpegQB.Enabled = false;

                    lblMuxB.Hide();
                    cmbMuxB.Hide();
                    cbIDRB.Enabled = false;
                    break;
                case "MJPG":
                    ChangeFileExtension(ref tbRecFilenameB, "avi");
                    lblJpegQB.Show();
                    lblJPGQB.Show();
                    sldJpegQB.Show();
                    sldJpegQB.Enabled = true;

                    lblMuxB.Hide();
                    cmbMuxB.Hide();
                    cbIDRB.Enabled = false;
                    break;
                case "Y800":
                    ChangeFileExtension(ref tbRecFilenameB, "avi");
                    lblJpegQB.Show();
                    lblJPGQB.Show();
                    sldJpegQB.Show();
                    sldJpegQB.Enabled = false;

                    lblMuxB.Hide();
                    cmbMuxB.Hide();
                    cbIDRB.Enabled = false;
                    break;
                case "H264":
                    ChangeFileExtension(ref tbRecFilenameB, "mp4");
                    lblJpegQB.Hide();
                    lblJPGQB.Hide();
                    sldJpegQB.Hide();

                    lblMuxB.Show();
                    cmbMuxB.Show();
                    cmbMuxB.Enabled = true;

                    cbIDRB.Enabled = true;
                    break;
                case "MPEG4":
                    ChangeFileExtension(ref tbRecFilenameB, "mp4");
                    lblJpegQB.Hide();
                    lblJPGQB.Hide();
                    sldJpegQB.Hide();

                    lblMuxB.Show();
                    cmbMuxB.Show();
                    cmbMuxB.Enabled = true;

                    cbIDRB.Enabled = false;
                    break;
                default:
                    break;
            }

            UpdateAudioCombo(ref cmbAudioB, (string)cmbTypeB.SelectedItem, rdbRecordB.Checked);
        }

        private void chkSnapshotEnableA_CheckedChanged(object sender, EventArgs e)
        {
            // Also runs whenever code changes Checked, as several start, type and mode handlers
            // do.
            Sensoray.S2253.EnableSnapshot(chkSnapshotEnableA.Checked ? 1 : 0, 0, 0);
        }

        private void btnSelectFileA_Click(object sender, EventArgs e)
        {
            // FileName is seeded from the text box, so the dialog opens on the current path, and
            // it is read back into the box afterward.
            OpenFileDialogA.FileName = this.tbRecFilenameA.Text;
            OpenFileDialogA.ShowDialog();
            this.tbRecFilenameA.Text = OpenFileDialogA.FileName;
        }

        private void btnSSBrowseA_Click(object sender, EventArgs e)
        {
            OpenFileDialogA.FileName = this.tbSSFilenameA.Text;
            OpenFileDialogA.ShowDialog();
            this.tbSSFilenameA.Text = OpenFileDialogA.FileName;
        }

        private void btnStopDecode_Click(object sender, EventArgs e)
        {
            // Stops decoding and returns the decode controls to idle. Pass-through is only
            // unlocked, not re-checked, so the device keeps what the box now shows.
            Sensoray.S2253.StopDecode(0);
            if (decodeFilenameHandle.IsAllocated)
            {
                decodeFilenameHandle.Free();
            }
            chkVidOutPassthru.Enabled = true;
            btnStopDecode.Enabled = false;
            btnStartDecode.Enabled = true;
            btnDecodeBrowse.Enabled = true;
            tbDecodeFilename.Enabled = true;
            decoding = false;
            lblDecodeStatus.Text = "Idle";
        }

        private void btnDecodeBrowse_Click(object sender, EventArgs e)
        {
            // Unlike the other browse buttons, this one does not seed FileName, so the dialog
            // starts from whatever name it last held.
            OpenFileDialogA.ShowDialog();
            tbDecodeFilename.Text = OpenFileDialogA.FileName;
        }

        private void btnSelectFileB_Click(object sender, EventArgs e)
        {
            OpenFileDialogA.FileName = this.tbRecFilenameB.Text;
            OpenFileDialogA.ShowDialog();
            this.tbRecFilenameB.Text = OpenFileDialogA.FileName;
        }

        private void sldBitrateB_Scroll(object sender, EventArgs e)
        {
            // Only updates the label; the bitrate reaches the device when StartRecordB runs. The
            // slider's range is 100 to 19999, starting at 2500, and the JPEG quality sliders run
            // from 10 to 90, starting at 75.
            this.lblBitrateB.Text = this.sldBitrateB.Value.ToString();
        }

        private void sldJpegQB_Scroll(object sender, EventArgs e)
        {
            this.lblJpegQB.Text = this.sldJpegQB.Value.ToString();
        }

        private void sldJpegQA_Scroll(object sender, EventArgs e)
        {
            this.lblJpegQA.Text = this.sldJpegQA.Value.ToString();
        }

        private void sldBitrateA_Scroll(object sender, EventArgs e)
        {
            this.lblBitrateA.Text = this.sldBitrateA.Value.ToString();
        }

        private void cbIDRB_CheckedChanged(object sender, EventArgs e)
        {
            // The IDR box is enabled only for H264 in cmbTypeB_SelectedIndexChanged.
            if (this.cbIDRB.Checked)
            {
                Sensoray.S2253.SetIDR(1, 0, 1);
            }
            else
            {
                Sensoray.S2253.SetIDR(0, 0, 1);
            }
        }

        private void cbOSDB_CheckedChanged(object sender, EventArgs e)
        {
            setOsd(1);
        }

        /// <summary>
        /// Writes an 8-bit grayscale BMP: the 14-byte file header, the 40-byte info header, a
        /// 256-entry gray palette, then the pixel rows bottom-up. For 640x480 the size field is
        /// 640*480 + 1024 + 54 = 308,278 bytes. Rows are width bytes with no padding; the format
        /// wants each row to be a multiple of 4 bytes, which every width in the size combos is.
        /// </summary>
        private void SaveImageUncompressedMono(ref byte[] image, string filename, int height, int width)
        {
            FileStream file;
            int val;
            int i;

            try
            {
                file = File.Create(filename);
            }
            catch (Exception E)
            {
                MessageBox.Show("File open error: " + E);
                return;
            }

            val = 0x4d42; /* BM */
            // Writing 2 of the int's 4 little-endian bytes stores a 16-bit field; the fields below
            // are sized the same way.
            file.Write(BitConverter.GetBytes(val), 0, 2);
            val = width * height + 1024 + 54;
            file.Write(BitConverter.GetBytes(val), 0, 4);
            val = 0;
            file.Write(BitConverter.GetBytes(val), 0, 2);
            file.Write(BitConverter.GetBytes(val), 0, 2);

            // Pixel data starts after the 54 header bytes and the 1024-byte palette.
            val = 1024 + 54;
            file.Write(BitConverter.GetBytes(val), 0, 4);
            // 40 is the info header's own size; width, height, 1 plane and 8 bits per pixel follow
            // it.
            val = 40; 
            file.Write(BitConverter.GetBytes(val), 0, 4);
            file.Write(BitConverter.GetBytes(width), 0, 4);
            file.Write(BitConverter.GetBytes(height), 0, 4);
            
            val = 1; 
            file.Write(BitConverter.GetBytes(val), 0, 2);
            val = 8; 
            file.Write(BitConverter.GetBytes(val), 0, 2);
            val = 0; 
            file.Write(BitConverter.GetBytes(val), 0, 4);
            file.Write(BitConverter.GetBytes(val), 0, 4);
            file.Write(BitConverter.GetBytes(val), 0, 4);
            file.Write(BitConverter.GetBytes(val), 0, 4);
            // 256 palette colors are used. The four zeros before it fill the compression, image
            // size and two resolution fields.
            val = 256;
            file.Write(BitConverter.GetBytes(val), 0, 4);
            val = 0;
            file.Write(BitConverter.GetBytes(val), 0, 4);

            // Palette entry i is (i, i, i) with a zero fourth byte, so each pixel byte reads as
            // that gray level.
            for (i = 0; i < 256; i++)
            {
                val = i;
                file.Write(BitConverter.GetBytes(val), 0, 1);
                file.Write(BitConverter.GetBytes(val), 0, 1);
                file.Write(BitConverter.GetBytes(val), 0, 1);
                val = 0;
                file.Write(BitConverter.GetBytes(val), 0, 1);
            }

            // Rows go last to first: a positive height marks a bottom-up BMP, so the image's top
            // row must come last.
            for (i = height - 1; i >= 0; i--)
            {
                file.Write(image, i * width, width);
            }

            file.Close();
        }
        
        /// <summary>
        /// Converts one pixel to RGB in fixed point. 16 is subtracted from Y and 128 from each
        /// chroma value, each product is scaled by 65536 and &gt;&gt; 16 divides it back, then the
        /// results are clamped to 0..255. Y=16 with both chroma at 128 gives 0,0,0; Y=235 gives
        /// 76309*219 &gt;&gt; 16 = 254 in each channel; Y=255 gives 278, clamped to 255.
        /// </summary>
        private void YUVtoRGBpixels(int Y, int Cr, int Cb, out byte pR, out byte pG, out byte pB)
        {
            int sY = Y - 16;
            int sCr = Cr - 128;
            int sCb = Cb - 128;

            int R = (76309 * sY + 104597 * sCr) >> 16;
            int G = (76309 * sY - 53279 * sCr - 25675 * sCb) >> 16;
            int B = (76309 * sY + 132201 * sCb) >> 16;
            
            if (R > 255) R = 255;
            if (G > 255) G = 255;
            if (B > 255) B = 255;            
            if (R < 0) R = 0;
            if (G < 0) G = 0;
            if (B < 0) B = 0;

            pR = (byte)R;
            pG = (byte)G;
            pB = (byte)B;
        }

        /// <summary>
        /// Converts a packed UYVY frame in inBuf into 24-bit rows in outBuf, reading width*2 bytes
        /// and writing width*3 bytes per row. V is passed as Cr and U as Cb.
        /// </summary>
        private void UYVYtoRGB(ref byte[] outBuf, ref byte [] inBuf, int height, int width)
        {
            byte pU, pV, pY0, pY1, pR, pG, pB;
            int ib = 0;
            int i, j;
            int ob = 0;

            pR = 0;
            pG = 0;
            pB = 0;

            // Each 4-byte group U,Y0,V,Y1 yields two pixels that share one chroma pair, written as
            // 6 output bytes in B,G,R order, as a 24-bit BMP stores them. A 640-wide row is 320
            // groups: 1280 bytes in, 1920 bytes out.
            for (i = 0; i < height; i++)
            {
                for (j = 0; j < width * 2 - 1; j += 4)
                {

                    pU = inBuf[ib];
                    ib++;

                    pY0 = inBuf[ib];
                    ib++;

                    pV = inBuf[ib];
                    ib++;

                    YUVtoRGBpixels(pY0, pV, pU, out pR, out pG, out pB);

                    outBuf[ob] = pB;
                    ob++;
                    outBuf[ob] = pG;
                    ob++;
                    outBuf[ob] = pR;
                    ob++;

                    pY1 = inBuf[ib];
                    ib++;

                    YUVtoRGBpixels(pY1, pV, pU, out pR, out pG, out pB);

                    outBuf[ob] = pB;
                    ob++;
                    outBuf[ob] = pG;
                    ob++;
                    outBuf[ob] = pR;
                    ob++;
                }
            }
        }

        /// <summary>
        /// Writes a 24-bit BMP from RGB rows: 54 header bytes, no palette, then the rows bottom-up.
        /// For 640x480, rowSize is 1920 and the size field is 1920*480 + 54 = 921,654 bytes. Rows
        /// carry no padding, which meets the format's 4-byte row rule whenever 3*width is a
        /// multiple of 4, as it is for every listed width.
        /// </summary>
        private void SaveImageUncompressed(ref byte[] image, string filename, int height, int width)
        {
            FileStream file;
            int val;
            int i;
            // rowSize is the byte count of one RGB row, 3*width, so bytesPerPixel is always 3.
            int rowSize = width * 3;
            int bytesPerPixel = rowSize / width;

            try
            {
                file = File.Create(filename);
            }
            catch (Exception E)
            {
                MessageBox.Show("File open error: " + E);
                return;
            }

            val = 0x4d42; /* BM */
            file.Write(BitConverter.GetBytes(val), 0, 2);
            val = rowSize * height + 54;
            file.Write(BitConverter.GetBytes(val), 0, 4);
            val = 0;
            file.Write(BitConverter.GetBytes(val), 0, 2);
            file.Write(BitConverter.GetBytes(val), 0, 2);
            
            val = 54;
            file.Write(BitConverter.GetBytes(val), 0, 4);
            val = 40;
            file.Write(BitConverter.GetBytes(val), 0, 4);

            file.Write(BitConverter.GetBytes(width), 0, 4);
            file.Write(BitConverter.GetBytes(height), 0, 4);
            
            val = 1;
            file.Write(BitConverter.GetBytes(val), 0, 2);
            // bytesPerPixel of 3 gives 24 bits per pixel.
            val = bytesPerPixel * 8; 
            file.Write(BitConverter.GetBytes(val), 0, 2);

            val = 0;
            file.Write(BitConverter.GetBytes(val), 0, 4);
            // Image size field, then 2835 in both resolution fields and zeros for the two palette
            // counts.
            val = rowSize * height;
            file.Write(BitConverter.GetBytes(val), 0, 4);
            val = 2835;
            file.Write(BitConverter.GetBytes(val), 0, 4);
            file.Write(BitConverter.GetBytes(val), 0, 4);
            val = 0;
            file.Write(BitConverter.GetBytes(val), 0, 4);
            file.Write(BitConverter.GetBytes(val), 0, 4);

            for (i = height - 1; i >= 0; i--)
            {
                file.Write(image, i * rowSize, rowSize);
            }

            file.Close();
        }

        /// <summary>
        /// Grabs one sample of stream A into the pinned buffer and saves it by type: Y800 as a
        /// grayscale BMP, UYVY converted to a 24-bit BMP, and MJPG as the raw frame of framesize
        /// bytes. Any other type writes nothing. The size comes from cmbSizeA split at 'x', so
        /// "640x480" gives width 640 and height 480.
        /// </summary>
        private void btnSnapshotA_Click(object sender, EventArgs e)
        {
            uint framesize = 0;
            int ret;
            int height;
            int width;
            FileStream file;
            char[] delimit = { 'x' };
            
            // A non-zero return means no sample, and nothing is saved.
            ret = Sensoray.S2253.GetSample(bufPtr, BUFFER_SIZE, ref framesize, 100, 0, 0);
            if (ret != 0)
            {
                MessageBox.Show("Failed to get sample.");
                return;
            }



            width = int.Parse(cmbSizeA.Text.Split(delimit)[0]);
            height = int.Parse(cmbSizeA.Text.Split(delimit)[1]);
           
            if (this.cmbTypeA.Text == "Y800")
            {
                SaveImageUncompressedMono(ref this.buffer, tbSSFilenameA.Text, height, width);
            }
            else if (this.cmbTypeA.Text == "UYVY")
            {
                UYVYtoRGB(ref tmpBuffer, ref buffer, height, width);
                SaveImageUncompressed(ref tmpBuffer, tbSSFilenameA.Text, height, width);
            }
            else if (this.cmbTypeA.Text == "MJPG")
            {
                try
                {
                    file = File.Create(tbSSFilenameA.Text);
                }
                catch (Exception E)
                {
                    MessageBox.Show("File open error: " + E);
                    return;
                }

                file.Write(buffer, 0, (int)framesize);
                file.Close();
            }

        }

        /// <summary>
        /// Connect fixes the default destination, so streamCB can call Send without an address.
        /// m_udp_open is set and the callback registered before StartCallback starts the data, so
        /// the earliest block is already sent. Returns StartCallback's code.
        /// </summary>
        private int open_udp(string dest, int port, int devid, int strmidx)
        {
            m_udpClient.Connect(dest, port);
            m_udp_open = true;
            Sensoray.S2253.RegisterCallback(new Sensoray.S2253.DataCallback(streamCB), devid, strmidx);
            GC.KeepAlive(m_udpClient);
            int retcode = Sensoray.S2253.StartCallback(devid, strmidx);

            return retcode;
        }

        /// <summary>
        /// Called for each data block of the started stream, as registered in open_udp. A block
        /// over 60000 bytes (BUFFER_SIZE is larger) returns -1 and is not sent. Otherwise it is
        /// copied into m_udp_data and sent as one datagram while m_udp_open is true, and 0 is
        /// returned.
        /// </summary>
        public int streamCB(IntPtr data, int size, int devid, int strmidx)
        {
            
            if (size > BUFFER_SIZE)
            {
                return -1;
            }
            if (size > 60000)
            {
                return -1;
            }

            Marshal.Copy(data, m_udp_data, 0, size);
                        
            if (m_udp_open)
            {
                m_udpClient.Send(m_udp_data, size);
            }

            GC.KeepAlive(m_udpClient);
            return 0;
        }

        private void chkVidOutPassthru_CheckedChanged(object sender, EventArgs e)
        {
            // Also raised by btnStartDecode_Click when it clears the box.
            Sensoray.S2253.SetPassthru(chkVidOutPassthru.Checked ? 1 : 0, 0);
        }

        /// <summary>
        /// Draws a green diagonal on a 100x100 bitmap and passes it, through a device context, to
        /// DrawBitmap. rect covers the whole bitmap in pixels, and rectNorm is the 0.1 to 0.9
        /// region.
        /// </summary>
        private void btnTestDraw_Click(object sender, EventArgs e)
        {
            Bitmap draw = new Bitmap(100, 100);
            NORMALIZEDRECT rectNorm;
            RECTANGLE rect;

            rect.left = 0;
            rect.top = 0;
            rect.right = draw.Width;
            rect.bottom = draw.Height;

            Graphics g = Graphics.FromImage(draw);
            Pen pen = new Pen(Color.Green, 5);

            g.DrawLine(pen, new Point(0, 0), new Point(50, 50));

            rectNorm.bottom = 0.9f;
            rectNorm.top = 0.1f;
            rectNorm.left = 0.1f;
            rectNorm.right = 0.9f;

            // The HDC has to be released with ReleaseHdc before the Graphics object is disposed.
            IntPtr pg = g.GetHdc();

            Sensoray.S2253.SelectObject(pg, draw.GetHbitmap());
            Sensoray.S2253.DrawBitmap(pg, ref rect, ref rectNorm, 0.5f, 0, 0);
            g.ReleaseHdc();
            pen.Dispose();
            g.Dispose();
            draw.Dispose();
        }

        /// <summary>
        /// Loads Logo.bmp from the working directory, re-encodes it as BMP bytes in memory and
        /// passes a pinned pointer to those bytes as OSD bitmap id 1 at offset 50,50.
        /// MemoryStream.ToArray still works after Close, so the bytes are taken once the stream is
        /// closed. The pin is released right after SetOsd.
        /// </summary>
        private void btnOsdBmp_Click(object sender, EventArgs e)
        {
            MID2253_OSD_BMP struc = new MID2253_OSD_BMP();

            MemoryStream buf = new MemoryStream();
            Image img = Image.FromFile("Logo.bmp");

            byte[] raw_data = new byte[0];
            using (buf)
            {
                img.Save(buf, System.Drawing.Imaging.ImageFormat.Bmp);
                buf.Close();

                raw_data = buf.ToArray();
            }
            img.Dispose();

            GCHandle bmp = GCHandle.Alloc(raw_data, GCHandleType.Pinned);
            IntPtr ptr = bmp.AddrOfPinnedObject();
            
            struc.bmp = ptr;
            struc.id = 1;
            struc.osdChan = 3;
            struc.osdOn = 1;
            struc.xoffset = 50;
            struc.yoffset = 50;
            
            Sensoray.S2253.SetOsd(ref struc, 0, 0);
            bmp.Free();
        }

        private void chkGPS_CheckedChanged(object sender, EventArgs e)
        {
            // Shows or hides the one frmGPS instance; it is never recreated, only closed with this
            // form.
            if (chkGPS.Checked)
            {
                frmGPS.Show();
            }
            else
            {
                frmGPS.Hide();
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Set must come before Join: statusThread leaves its loop only when exitDemo is
            // signaled, so joining first would wait forever. Its BeginInvoke calls queue without
            // blocking, so the UI thread can safely wait here.
            frmGPS.Close();
            exitDemo.Set();
            sThread.Join();
        }

        private void chkAuto_CheckedChanged(object sender, EventArgs e)
        {
            // Also raised from Form1_load when the AGC box is forced on or set from the device's
            // state.
            Sensoray.S2253.SetAutoGain(chkAuto.Checked ? 1 : 0, 0);
        }
    }
}

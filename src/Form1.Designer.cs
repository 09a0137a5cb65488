namespace app_2253_demo_csharp
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btnStopStreamA = new System.Windows.Forms.Button();
            this.rdbAudioMic = new System.Windows.Forms.RadioButton();
            this.rdbAudioLine = new System.Windows.Forms.RadioButton();
            this.grpAudioInput = new System.Windows.Forms.GroupBox();
            this.sldGain = new System.Windows.Forms.TrackBar();
            this.chkGain = new System.Windows.Forms.CheckBox();
            this.grpVideoOutput = new System.Windows.Forms.GroupBox();
            this.chkVidOutPassthru = new System.Windows.Forms.CheckBox();
            this.chkVidOutOverlay = new System.Windows.Forms.CheckBox();
            this.btnOsdBmp = new System.Windows.Forms.Button();
            this.grpDecode = new System.Windows.Forms.GroupBox();
            this.grpDecodeControl = new System.Windows.Forms.GroupBox();
            this.tbDecodeFilename = new System.Windows.Forms.TextBox();
            this.btnDecodeBrowse = new System.Windows.Forms.Button();
            this.btnStopDecode = new System.Windows.Forms.Button();
            this.btnStartDecode = new System.Windows.Forms.Button();
            this.grpDecodeStatus = new System.Windows.Forms.GroupBox();
            this.lblDecodeStatus = new System.Windows.Forms.Label();
            this.cmbPreview = new System.Windows.Forms.ComboBox();
            this.grpVideoPreview = new System.Windows.Forms.GroupBox();
            this.btnTestDraw = new System.Windows.Forms.Button();
            this.chkLowLatency = new System.Windows.Forms.CheckBox();
            this.grpGain = new System.Windows.Forms.GroupBox();
            this.btnAudioPreviewStop = new System.Windows.Forms.Button();
            this.cmbMuxB = new System.Windows.Forms.ComboBox();
            this.lblMuxB = new System.Windows.Forms.Label();
            this.btnAudioPreviewStart = new System.Windows.Forms.Button();
            this.cbMirrorB = new System.Windows.Forms.CheckBox();
            this.cbIDRB = new System.Windows.Forms.CheckBox();
            this.cbFlipB = new System.Windows.Forms.CheckBox();
            this.sldJpegQB = new System.Windows.Forms.TrackBar();
            this.lblBitrateB = new System.Windows.Forms.Label();
            this.grpBxStatusB = new System.Windows.Forms.GroupBox();
            this.lblStatusB = new System.Windows.Forms.Label();
            this.grpPreview = new System.Windows.Forms.GroupBox();
            this.grpAudio = new System.Windows.Forms.GroupBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.grpAdvanced = new System.Windows.Forms.GroupBox();
            this.cbGPIOin = new System.Windows.Forms.CheckBox();
            this.cbGPIOout = new System.Windows.Forms.CheckBox();
            this.cbInterpolate = new System.Windows.Forms.CheckBox();
            this.btnLevelDefaults = new System.Windows.Forms.Button();
            this.Label5 = new System.Windows.Forms.Label();
            this.grpLevels = new System.Windows.Forms.GroupBox();
            this.chkAuto = new System.Windows.Forms.CheckBox();
            this.sldHue = new System.Windows.Forms.TrackBar();
            this.sldSaturation = new System.Windows.Forms.TrackBar();
            this.sldContrast = new System.Windows.Forms.TrackBar();
            this.Label19 = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.sldBrightness = new System.Windows.Forms.TrackBar();
            this.ButtonVideoStatus = new System.Windows.Forms.Button();
            this.grpAdvUserData = new System.Windows.Forms.GroupBox();
            this.chkGPS = new System.Windows.Forms.CheckBox();
            this.btnUserData = new System.Windows.Forms.Button();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.grpBoardInfo = new System.Windows.Forms.GroupBox();
            this.lblBdInfoFW = new System.Windows.Forms.Label();
            this.lblBdInfoSN = new System.Windows.Forms.Label();
            this.lblBdInfoIndex = new System.Windows.Forms.Label();
            this.lblJpegQB = new System.Windows.Forms.Label();
            this.grpBxSettingsB = new System.Windows.Forms.GroupBox();
            this.sldBitrateB = new System.Windows.Forms.TrackBar();
            this.Label9 = new System.Windows.Forms.Label();
            this.cmbAudioB = new System.Windows.Forms.ComboBox();
            this.Label20 = new System.Windows.Forms.Label();
            this.cbOSDB = new System.Windows.Forms.CheckBox();
            this.lblJPGQB = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.cmbSizeB = new System.Windows.Forms.ComboBox();
            this.cmbTypeB = new System.Windows.Forms.ComboBox();
            this.tbPort = new System.Windows.Forms.TextBox();
            this.lblMuxA = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.grpBxSettingsA = new System.Windows.Forms.GroupBox();
            this.cmbMuxA = new System.Windows.Forms.ComboBox();
            this.lblJpegQA = new System.Windows.Forms.Label();
            this.sldJpegQA = new System.Windows.Forms.TrackBar();
            this.lblBitrateA = new System.Windows.Forms.Label();
            this.sldBitrateA = new System.Windows.Forms.TrackBar();
            this.cbMirrorA = new System.Windows.Forms.CheckBox();
            this.cbFlipA = new System.Windows.Forms.CheckBox();
            this.cbIDRA = new System.Windows.Forms.CheckBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.cmbAudioA = new System.Windows.Forms.ComboBox();
            this.cbOSDA = new System.Windows.Forms.CheckBox();
            this.lblJPGQA = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.cmbSizeA = new System.Windows.Forms.ComboBox();
            this.cmbTypeA = new System.Windows.Forms.ComboBox();
            this.btnSelectFileA = new System.Windows.Forms.Button();
            this.tbRecFilenameA = new System.Windows.Forms.TextBox();
            this.grpSnapshotA = new System.Windows.Forms.GroupBox();
            this.tbSSFilenameA = new System.Windows.Forms.TextBox();
            this.btnSSBrowseA = new System.Windows.Forms.Button();
            this.btnSnapshotA = new System.Windows.Forms.Button();
            this.chkSnapshotEnableA = new System.Windows.Forms.CheckBox();
            this.RadioButtonPAL = new System.Windows.Forms.RadioButton();
            this.grpBxStreamA = new System.Windows.Forms.GroupBox();
            this.GroupBox4 = new System.Windows.Forms.GroupBox();
            this.lblIpAddress = new System.Windows.Forms.Label();
            this.lblFilenameA = new System.Windows.Forms.Label();
            this.tbIpAddress = new System.Windows.Forms.TextBox();
            this.rdbStreamA = new System.Windows.Forms.RadioButton();
            this.rdbRecordA = new System.Windows.Forms.RadioButton();
            this.rdbPreviewA = new System.Windows.Forms.RadioButton();
            this.btnStartA = new System.Windows.Forms.Button();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.lblStatusA = new System.Windows.Forms.Label();
            this.RadioButtonNTSC = new System.Windows.Forms.RadioButton();
            this.GroupBoxVideoSystem = new System.Windows.Forms.GroupBox();
            this.rdbRecordB = new System.Windows.Forms.RadioButton();
            this.tbRecFilenameB = new System.Windows.Forms.TextBox();
            this.grpBxControlB = new System.Windows.Forms.GroupBox();
            this.rdbPreviewB = new System.Windows.Forms.RadioButton();
            this.Label1 = new System.Windows.Forms.Label();
            this.btnSelectFileB = new System.Windows.Forms.Button();
            this.btnStartB = new System.Windows.Forms.Button();
            this.btnStopStreamB = new System.Windows.Forms.Button();
            this.grpBxStreamB = new System.Windows.Forms.GroupBox();
            this.OpenFileDialogA = new System.Windows.Forms.OpenFileDialog();
            this.grpAudioInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldGain)).BeginInit();
            this.grpVideoOutput.SuspendLayout();
            this.grpDecode.SuspendLayout();
            this.grpDecodeControl.SuspendLayout();
            this.grpDecodeStatus.SuspendLayout();
            this.grpVideoPreview.SuspendLayout();
            this.grpGain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldJpegQB)).BeginInit();
            this.grpBxStatusB.SuspendLayout();
            this.grpPreview.SuspendLayout();
            this.grpAudio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.grpAdvanced.SuspendLayout();
            this.grpLevels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldHue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sldSaturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sldContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sldBrightness)).BeginInit();
            this.grpAdvUserData.SuspendLayout();
            this.grpBoardInfo.SuspendLayout();
            this.grpBxSettingsB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldBitrateB)).BeginInit();
            this.grpBxSettingsA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldJpegQA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sldBitrateA)).BeginInit();
            this.grpSnapshotA.SuspendLayout();
            this.grpBxStreamA.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBoxVideoSystem.SuspendLayout();
            this.grpBxControlB.SuspendLayout();
            this.grpBxStreamB.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStopStreamA
            // 
            this.btnStopStreamA.Location = new System.Drawing.Point(140, 33);
            this.btnStopStreamA.Name = "btnStopStreamA";
            this.btnStopStreamA.Size = new System.Drawing.Size(45, 23);
            this.btnStopStreamA.TabIndex = 1;
            this.btnStopStreamA.Text = "Stop";
            this.btnStopStreamA.UseVisualStyleBackColor = true;
            this.btnStopStreamA.Click += new System.EventHandler(this.btnStopStreamA_Click);
            // 
            // rdbAudioMic
            // 
            this.rdbAudioMic.AutoSize = true;
            this.rdbAudioMic.Checked = true;
            this.rdbAudioMic.Location = new System.Drawing.Point(15, 39);
            this.rdbAudioMic.Name = "rdbAudioMic";
            this.rdbAudioMic.Size = new System.Drawing.Size(42, 17);
            this.rdbAudioMic.TabIndex = 1;
            this.rdbAudioMic.TabStop = true;
            this.rdbAudioMic.Text = "Mic";
            this.rdbAudioMic.UseVisualStyleBackColor = true;
            this.rdbAudioMic.CheckedChanged += new System.EventHandler(this.rdbAudioMic_CheckedChanged);
            // 
            // rdbAudioLine
            // 
            this.rdbAudioLine.AutoSize = true;
            this.rdbAudioLine.Location = new System.Drawing.Point(15, 16);
            this.rdbAudioLine.Name = "rdbAudioLine";
            this.rdbAudioLine.Size = new System.Drawing.Size(45, 17);
            this.rdbAudioLine.TabIndex = 0;
            this.rdbAudioLine.TabStop = true;
            this.rdbAudioLine.Text = "Line";
            this.rdbAudioLine.UseVisualStyleBackColor = true;
            this.rdbAudioLine.CheckedChanged += new System.EventHandler(this.rdbAudioLine_CheckedChanged);
            // 
            // grpAudioInput
            // 
            this.grpAudioInput.Controls.Add(this.rdbAudioMic);
            this.grpAudioInput.Controls.Add(this.rdbAudioLine);
            this.grpAudioInput.Location = new System.Drawing.Point(6, 19);
            this.grpAudioInput.Name = "grpAudioInput";
            this.grpAudioInput.Size = new System.Drawing.Size(77, 71);
            this.grpAudioInput.TabIndex = 3;
            this.grpAudioInput.TabStop = false;
            this.grpAudioInput.Text = "Input";
            // 
            // sldGain
            // 
            this.sldGain.AutoSize = false;
            this.sldGain.Enabled = false;
            this.sldGain.Location = new System.Drawing.Point(102, 15);
            this.sldGain.Maximum = 127;
            this.sldGain.Name = "sldGain";
            this.sldGain.Size = new System.Drawing.Size(84, 23);
            this.sldGain.TabIndex = 13;
            this.sldGain.TickStyle = System.Windows.Forms.TickStyle.None;
            this.sldGain.Scroll += new System.EventHandler(this.sldGain_Scroll);
            // 
            // chkGain
            // 
            this.chkGain.AutoSize = true;
            this.chkGain.Checked = true;
            this.chkGain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGain.Location = new System.Drawing.Point(21, 16);
            this.chkGain.Name = "chkGain";
            this.chkGain.Size = new System.Drawing.Size(73, 17);
            this.chkGain.TabIndex = 2;
            this.chkGain.Text = "AGC Gain";
            this.chkGain.UseVisualStyleBackColor = true;
            this.chkGain.CheckedChanged += new System.EventHandler(this.chkGain_CheckedChanged);
            // 
            // grpVideoOutput
            // 
            this.grpVideoOutput.Controls.Add(this.chkVidOutPassthru);
            this.grpVideoOutput.Controls.Add(this.chkVidOutOverlay);
            this.grpVideoOutput.Controls.Add(this.btnOsdBmp);
            this.grpVideoOutput.Location = new System.Drawing.Point(398, 96);
            this.grpVideoOutput.Name = "grpVideoOutput";
            this.grpVideoOutput.Size = new System.Drawing.Size(115, 96);
            this.grpVideoOutput.TabIndex = 25;
            this.grpVideoOutput.TabStop = false;
            this.grpVideoOutput.Text = "Video Output";
            // 
            // chkVidOutPassthru
            // 
            this.chkVidOutPassthru.AutoSize = true;
            this.chkVidOutPassthru.Checked = true;
            this.chkVidOutPassthru.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVidOutPassthru.Location = new System.Drawing.Point(10, 51);
            this.chkVidOutPassthru.Name = "chkVidOutPassthru";
            this.chkVidOutPassthru.Size = new System.Drawing.Size(74, 17);
            this.chkVidOutPassthru.TabIndex = 1;
            this.chkVidOutPassthru.Text = "Pass Thru";
            this.chkVidOutPassthru.UseVisualStyleBackColor = true;
            this.chkVidOutPassthru.CheckedChanged += new System.EventHandler(this.chkVidOutPassthru_CheckedChanged);
            // 
            // chkVidOutOverlay
            // 
            this.chkVidOutOverlay.AutoSize = true;
            this.chkVidOutOverlay.Location = new System.Drawing.Point(10, 28);
            this.chkVidOutOverlay.Name = "chkVidOutOverlay";
            this.chkVidOutOverlay.Size = new System.Drawing.Size(62, 17);
            this.chkVidOutOverlay.TabIndex = 0;
            this.chkVidOutOverlay.Text = "Overlay";
            this.chkVidOutOverlay.UseVisualStyleBackColor = true;
            this.chkVidOutOverlay.CheckedChanged += new System.EventHandler(this.chkVidOutOverlay_CheckedChanged);
            // 
            // btnOsdBmp
            // 
            this.btnOsdBmp.Location = new System.Drawing.Point(10, 69);
            this.btnOsdBmp.Name = "btnOsdBmp";
            this.btnOsdBmp.Size = new System.Drawing.Size(75, 23);
            this.btnOsdBmp.TabIndex = 2;
            this.btnOsdBmp.Text = "OSD Bmp";
            this.btnOsdBmp.UseVisualStyleBackColor = true;
            this.btnOsdBmp.Click += new System.EventHandler(this.btnOsdBmp_Click);
            // 
            // grpDecode
            // 
            this.grpDecode.Controls.Add(this.grpDecodeControl);
            this.grpDecode.Controls.Add(this.grpDecodeStatus);
            this.grpDecode.Location = new System.Drawing.Point(15, 672);
            this.grpDecode.Name = "grpDecode";
            this.grpDecode.Size = new System.Drawing.Size(757, 133);
            this.grpDecode.TabIndex = 27;
            this.grpDecode.TabStop = false;
            this.grpDecode.Text = "Decode";
            // 
            // grpDecodeControl
            // 
            this.grpDecodeControl.Controls.Add(this.tbDecodeFilename);
            this.grpDecodeControl.Controls.Add(this.btnDecodeBrowse);
            this.grpDecodeControl.Controls.Add(this.btnStopDecode);
            this.grpDecodeControl.Controls.Add(this.btnStartDecode);
            this.grpDecodeControl.Location = new System.Drawing.Point(6, 75);
            this.grpDecodeControl.Name = "grpDecodeControl";
            this.grpDecodeControl.Size = new System.Drawing.Size(740, 50);
            this.grpDecodeControl.TabIndex = 1;
            this.grpDecodeControl.TabStop = false;
            this.grpDecodeControl.Text = "Control";
            // 
            // tbDecodeFilename
            // 
            this.tbDecodeFilename.Location = new System.Drawing.Point(294, 21);
            this.tbDecodeFilename.Name = "tbDecodeFilename";
            this.tbDecodeFilename.Size = new System.Drawing.Size(431, 20);
            this.tbDecodeFilename.TabIndex = 3;
            // 
            // btnDecodeBrowse
            // 
            this.btnDecodeBrowse.Location = new System.Drawing.Point(210, 19);
            this.btnDecodeBrowse.Name = "btnDecodeBrowse";
            this.btnDecodeBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnDecodeBrowse.TabIndex = 2;
            this.btnDecodeBrowse.Text = "Browse...";
            this.btnDecodeBrowse.UseVisualStyleBackColor = true;
            this.btnDecodeBrowse.Click += new System.EventHandler(this.btnDecodeBrowse_Click);
            // 
            // btnStopDecode
            // 
            this.btnStopDecode.Enabled = false;
            this.btnStopDecode.Location = new System.Drawing.Point(60, 19);
            this.btnStopDecode.Name = "btnStopDecode";
            this.btnStopDecode.Size = new System.Drawing.Size(45, 23);
            this.btnStopDecode.TabIndex = 1;
            this.btnStopDecode.Text = "Stop";
            this.btnStopDecode.UseVisualStyleBackColor = true;
            this.btnStopDecode.Click += new System.EventHandler(this.btnStopDecode_Click);
            // 
            // btnStartDecode
            // 
            this.btnStartDecode.Location = new System.Drawing.Point(9, 19);
            this.btnStartDecode.Name = "btnStartDecode";
            this.btnStartDecode.Size = new System.Drawing.Size(45, 23);
            this.btnStartDecode.TabIndex = 0;
            this.btnStartDecode.Text = "Start";
            this.btnStartDecode.UseVisualStyleBackColor = true;
            this.btnStartDecode.Click += new System.EventHandler(this.btnStartDecode_Click);
            // 
            // grpDecodeStatus
            // 
            this.grpDecodeStatus.Controls.Add(this.lblDecodeStatus);
            this.grpDecodeStatus.Location = new System.Drawing.Point(6, 19);
            this.grpDecodeStatus.Name = "grpDecodeStatus";
            this.grpDecodeStatus.Size = new System.Drawing.Size(740, 50);
            this.grpDecodeStatus.TabIndex = 0;
            this.grpDecodeStatus.TabStop = false;
            this.grpDecodeStatus.Text = "Status";
            // 
            // lblDecodeStatus
            // 
            this.lblDecodeStatus.AutoSize = true;
            this.lblDecodeStatus.ForeColor = System.Drawing.Color.Crimson;
            this.lblDecodeStatus.Location = new System.Drawing.Point(46, 23);
            this.lblDecodeStatus.Name = "lblDecodeStatus";
            this.lblDecodeStatus.Size = new System.Drawing.Size(24, 13);
            this.lblDecodeStatus.TabIndex = 0;
            this.lblDecodeStatus.Text = "Idle";
            // 
            // cmbPreview
            // 
            this.cmbPreview.FormattingEnabled = true;
            this.cmbPreview.Items.AddRange(new object[] {
            "Default",
            "VMR-9",
            "VMR-7",
            "Legacy"});
            this.cmbPreview.Location = new System.Drawing.Point(6, 43);
            this.cmbPreview.Name = "cmbPreview";
            this.cmbPreview.Size = new System.Drawing.Size(87, 21);
            this.cmbPreview.TabIndex = 2;
            this.cmbPreview.Text = "Default";
            this.cmbPreview.SelectedIndexChanged += new System.EventHandler(this.cmbPreview_SelectedIndexChanged);
            // 
            // grpVideoPreview
            // 
            this.grpVideoPreview.Controls.Add(this.btnTestDraw);
            this.grpVideoPreview.Controls.Add(this.cmbPreview);
            this.grpVideoPreview.Controls.Add(this.chkLowLatency);
            this.grpVideoPreview.Location = new System.Drawing.Point(519, 96);
            this.grpVideoPreview.Name = "grpVideoPreview";
            this.grpVideoPreview.Size = new System.Drawing.Size(104, 96);
            this.grpVideoPreview.TabIndex = 26;
            this.grpVideoPreview.TabStop = false;
            this.grpVideoPreview.Text = "Video Preview";
            // 
            // btnTestDraw
            // 
            this.btnTestDraw.Location = new System.Drawing.Point(11, 67);
            this.btnTestDraw.Name = "btnTestDraw";
            this.btnTestDraw.Size = new System.Drawing.Size(75, 23);
            this.btnTestDraw.TabIndex = 1;
            this.btnTestDraw.Text = "Test Draw";
            this.btnTestDraw.UseVisualStyleBackColor = true;
            this.btnTestDraw.Click += new System.EventHandler(this.btnTestDraw_Click);
            // 
            // chkLowLatency
            // 
            this.chkLowLatency.AutoSize = true;
            this.chkLowLatency.Location = new System.Drawing.Point(6, 18);
            this.chkLowLatency.Name = "chkLowLatency";
            this.chkLowLatency.Size = new System.Drawing.Size(87, 17);
            this.chkLowLatency.TabIndex = 0;
            this.chkLowLatency.Text = "Low Latency";
            this.chkLowLatency.UseVisualStyleBackColor = true;
            this.chkLowLatency.CheckedChanged += new System.EventHandler(this.chkLowLatency_CheckedChanged);
            // 
            // grpGain
            // 
            this.grpGain.Controls.Add(this.sldGain);
            this.grpGain.Controls.Add(this.chkGain);
            this.grpGain.Location = new System.Drawing.Point(89, 19);
            this.grpGain.Name = "grpGain";
            this.grpGain.Size = new System.Drawing.Size(187, 71);
            this.grpGain.TabIndex = 4;
            this.grpGain.TabStop = false;
            this.grpGain.Text = "Gain";
            // 
            // btnAudioPreviewStop
            // 
            this.btnAudioPreviewStop.Location = new System.Drawing.Point(6, 42);
            this.btnAudioPreviewStop.Name = "btnAudioPreviewStop";
            this.btnAudioPreviewStop.Size = new System.Drawing.Size(52, 23);
            this.btnAudioPreviewStop.TabIndex = 1;
            this.btnAudioPreviewStop.Text = "Stop";
            this.btnAudioPreviewStop.UseVisualStyleBackColor = true;
            this.btnAudioPreviewStop.Click += new System.EventHandler(this.btnAudioPreviewStop_Click);
            // 
            // cmbMuxB
            // 
            this.cmbMuxB.FormattingEnabled = true;
            this.cmbMuxB.Items.AddRange(new object[] {
            "MP4",
            "VES",
            "MP4F"});
            this.cmbMuxB.Location = new System.Drawing.Point(546, 20);
            this.cmbMuxB.Name = "cmbMuxB";
            this.cmbMuxB.Size = new System.Drawing.Size(54, 21);
            this.cmbMuxB.TabIndex = 24;
            this.cmbMuxB.Text = "MP4";
            // 
            // lblMuxB
            // 
            this.lblMuxB.AutoSize = true;
            this.lblMuxB.Location = new System.Drawing.Point(513, 22);
            this.lblMuxB.Name = "lblMuxB";
            this.lblMuxB.Size = new System.Drawing.Size(27, 13);
            this.lblMuxB.TabIndex = 23;
            this.lblMuxB.Text = "Mux";
            // 
            // btnAudioPreviewStart
            // 
            this.btnAudioPreviewStart.Location = new System.Drawing.Point(6, 19);
            this.btnAudioPreviewStart.Name = "btnAudioPreviewStart";
            this.btnAudioPreviewStart.Size = new System.Drawing.Size(52, 23);
            this.btnAudioPreviewStart.TabIndex = 0;
            this.btnAudioPreviewStart.Text = "Start";
            this.btnAudioPreviewStart.UseVisualStyleBackColor = true;
            this.btnAudioPreviewStart.Click += new System.EventHandler(this.btnAudioPreviewStart_Click);
            // 
            // cbMirrorB
            // 
            this.cbMirrorB.AutoSize = true;
            this.cbMirrorB.Location = new System.Drawing.Point(680, 30);
            this.cbMirrorB.Name = "cbMirrorB";
            this.cbMirrorB.Size = new System.Drawing.Size(52, 17);
            this.cbMirrorB.TabIndex = 22;
            this.cbMirrorB.Text = "Mirror";
            this.cbMirrorB.UseVisualStyleBackColor = true;
            this.cbMirrorB.CheckedChanged += new System.EventHandler(this.cbMirrorB_CheckedChanged);
            // 
            // cbIDRB
            // 
            this.cbIDRB.AutoSize = true;
            this.cbIDRB.Enabled = false;
            this.cbIDRB.Location = new System.Drawing.Point(680, 11);
            this.cbIDRB.Name = "cbIDRB";
            this.cbIDRB.Size = new System.Drawing.Size(45, 17);
            this.cbIDRB.TabIndex = 21;
            this.cbIDRB.Text = "IDR";
            this.cbIDRB.UseVisualStyleBackColor = true;
            this.cbIDRB.CheckedChanged += new System.EventHandler(this.cbIDRB_CheckedChanged);
            // 
            // cbFlipB
            // 
            this.cbFlipB.AutoSize = true;
            this.cbFlipB.Location = new System.Drawing.Point(625, 30);
            this.cbFlipB.Name = "cbFlipB";
            this.cbFlipB.Size = new System.Drawing.Size(42, 17);
            this.cbFlipB.TabIndex = 20;
            this.cbFlipB.Text = "Flip";
            this.cbFlipB.UseVisualStyleBackColor = true;
            this.cbFlipB.CheckedChanged += new System.EventHandler(this.cbFlipB_CheckedChanged);
            // 
            // sldJpegQB
            // 
            this.sldJpegQB.AutoSize = false;
            this.sldJpegQB.Location = new System.Drawing.Point(546, 11);
            this.sldJpegQB.Maximum = 90;
            this.sldJpegQB.Minimum = 10;
            this.sldJpegQB.Name = "sldJpegQB";
            this.sldJpegQB.Size = new System.Drawing.Size(73, 25);
            this.sldJpegQB.TabIndex = 18;
            this.sldJpegQB.TickStyle = System.Windows.Forms.TickStyle.None;
            this.sldJpegQB.Value = 75;
            this.sldJpegQB.Visible = false;
            this.sldJpegQB.Scroll += new System.EventHandler(this.sldJpegQB_Scroll);
            // 
            // lblBitrateB
            // 
            this.lblBitrateB.AutoSize = true;
            this.lblBitrateB.Location = new System.Drawing.Point(405, 35);
            this.lblBitrateB.Name = "lblBitrateB";
            this.lblBitrateB.Size = new System.Drawing.Size(31, 13);
            this.lblBitrateB.TabIndex = 17;
            this.lblBitrateB.Text = "2500";
            // 
            // grpBxStatusB
            // 
            this.grpBxStatusB.Controls.Add(this.lblStatusB);
            this.grpBxStatusB.Location = new System.Drawing.Point(6, 19);
            this.grpBxStatusB.Name = "grpBxStatusB";
            this.grpBxStatusB.Size = new System.Drawing.Size(740, 41);
            this.grpBxStatusB.TabIndex = 0;
            this.grpBxStatusB.TabStop = false;
            this.grpBxStatusB.Text = "Status";
            // 
            // lblStatusB
            // 
            this.lblStatusB.AutoSize = true;
            this.lblStatusB.ForeColor = System.Drawing.Color.Crimson;
            this.lblStatusB.Location = new System.Drawing.Point(46, 22);
            this.lblStatusB.Name = "lblStatusB";
            this.lblStatusB.Size = new System.Drawing.Size(47, 13);
            this.lblStatusB.TabIndex = 0;
            this.lblStatusB.Text = "Stopped";
            // 
            // grpPreview
            // 
            this.grpPreview.Controls.Add(this.btnAudioPreviewStop);
            this.grpPreview.Controls.Add(this.btnAudioPreviewStart);
            this.grpPreview.Location = new System.Drawing.Point(282, 19);
            this.grpPreview.Name = "grpPreview";
            this.grpPreview.Size = new System.Drawing.Size(71, 71);
            this.grpPreview.TabIndex = 5;
            this.grpPreview.TabStop = false;
            this.grpPreview.Text = "Preview";
            // 
            // grpAudio
            // 
            this.grpAudio.Controls.Add(this.grpPreview);
            this.grpAudio.Controls.Add(this.grpGain);
            this.grpAudio.Controls.Add(this.grpAudioInput);
            this.grpAudio.Location = new System.Drawing.Point(15, 96);
            this.grpAudio.Name = "grpAudio";
            this.grpAudio.Size = new System.Drawing.Size(377, 96);
            this.grpAudio.TabIndex = 24;
            this.grpAudio.TabStop = false;
            this.grpAudio.Text = "Audio";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.Location = new System.Drawing.Point(65, 21);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(110, 16);
            this.Label7.TabIndex = 23;
            this.Label7.Text = "Sensoray 2253";
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
            this.PictureBox1.ImageLocation = "";
            this.PictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("PictureBox1.InitialImage")));
            this.PictureBox1.Location = new System.Drawing.Point(21, 12);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(32, 32);
            this.PictureBox1.TabIndex = 22;
            this.PictureBox1.TabStop = false;
            // 
            // grpAdvanced
            // 
            this.grpAdvanced.Controls.Add(this.cbGPIOin);
            this.grpAdvanced.Controls.Add(this.cbGPIOout);
            this.grpAdvanced.Controls.Add(this.cbInterpolate);
            this.grpAdvanced.Location = new System.Drawing.Point(646, 13);
            this.grpAdvanced.Name = "grpAdvanced";
            this.grpAdvanced.Size = new System.Drawing.Size(126, 77);
            this.grpAdvanced.TabIndex = 30;
            this.grpAdvanced.TabStop = false;
            this.grpAdvanced.Text = "Advanced";
            // 
            // cbGPIOin
            // 
            this.cbGPIOin.AutoSize = true;
            this.cbGPIOin.Enabled = false;
            this.cbGPIOin.Location = new System.Drawing.Point(16, 51);
            this.cbGPIOin.Name = "cbGPIOin";
            this.cbGPIOin.Size = new System.Drawing.Size(64, 17);
            this.cbGPIOin.TabIndex = 2;
            this.cbGPIOin.Text = "GPIO In";
            this.cbGPIOin.UseVisualStyleBackColor = true;
            // 
            // cbGPIOout
            // 
            this.cbGPIOout.AutoSize = true;
            this.cbGPIOout.Location = new System.Drawing.Point(16, 32);
            this.cbGPIOout.Name = "cbGPIOout";
            this.cbGPIOout.Size = new System.Drawing.Size(72, 17);
            this.cbGPIOout.TabIndex = 1;
            this.cbGPIOout.Text = "GPIO Out";
            this.cbGPIOout.UseVisualStyleBackColor = true;
            this.cbGPIOout.CheckedChanged += new System.EventHandler(this.cbGPIOout_CheckedChanged);
            // 
            // cbInterpolate
            // 
            this.cbInterpolate.AutoSize = true;
            this.cbInterpolate.Location = new System.Drawing.Point(16, 15);
            this.cbInterpolate.Name = "cbInterpolate";
            this.cbInterpolate.Size = new System.Drawing.Size(76, 17);
            this.cbInterpolate.TabIndex = 0;
            this.cbInterpolate.Text = "Interpolate";
            this.cbInterpolate.UseVisualStyleBackColor = true;
            this.cbInterpolate.CheckedChanged += new System.EventHandler(this.cbInterpolate_CheckedChanged);
            // 
            // btnLevelDefaults
            // 
            this.btnLevelDefaults.Location = new System.Drawing.Point(149, 13);
            this.btnLevelDefaults.Name = "btnLevelDefaults";
            this.btnLevelDefaults.Size = new System.Drawing.Size(62, 21);
            this.btnLevelDefaults.TabIndex = 8;
            this.btnLevelDefaults.Text = "Defaults";
            this.btnLevelDefaults.UseVisualStyleBackColor = true;
            this.btnLevelDefaults.Click += new System.EventHandler(this.btnLevelDefaults_Click);
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(7, 16);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(36, 13);
            this.Label5.TabIndex = 0;
            this.Label5.Text = "Index:";
            // 
            // grpLevels
            // 
            this.grpLevels.Controls.Add(this.chkAuto);
            this.grpLevels.Controls.Add(this.btnLevelDefaults);
            this.grpLevels.Controls.Add(this.sldHue);
            this.grpLevels.Controls.Add(this.sldSaturation);
            this.grpLevels.Controls.Add(this.sldContrast);
            this.grpLevels.Controls.Add(this.Label19);
            this.grpLevels.Controls.Add(this.Label18);
            this.grpLevels.Controls.Add(this.Label17);
            this.grpLevels.Controls.Add(this.Label16);
            this.grpLevels.Controls.Add(this.sldBrightness);
            this.grpLevels.Location = new System.Drawing.Point(321, 13);
            this.grpLevels.Name = "grpLevels";
            this.grpLevels.Size = new System.Drawing.Size(217, 77);
            this.grpLevels.TabIndex = 29;
            this.grpLevels.TabStop = false;
            this.grpLevels.Text = "Levels";
            // 
            // chkAuto
            // 
            this.chkAuto.AutoSize = true;
            this.chkAuto.Location = new System.Drawing.Point(154, 43);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Size = new System.Drawing.Size(48, 17);
            this.chkAuto.TabIndex = 9;
            this.chkAuto.Text = "AGC";
            this.chkAuto.UseVisualStyleBackColor = true;
            this.chkAuto.CheckedChanged += new System.EventHandler(this.chkAuto_CheckedChanged);
            // 
            // sldHue
            // 
            this.sldHue.AutoSize = false;
            this.sldHue.Location = new System.Drawing.Point(70, 55);
            this.sldHue.Maximum = 50;
            this.sldHue.Minimum = -50;
            this.sldHue.Name = "sldHue";
            this.sldHue.Size = new System.Drawing.Size(78, 17);
            this.sldHue.TabIndex = 7;
            this.sldHue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.sldHue.Scroll += new System.EventHandler(this.sldHue_Scroll);
            // 
            // sldSaturation
            // 
            this.sldSaturation.AutoSize = false;
            this.sldSaturation.Location = new System.Drawing.Point(70, 42);
            this.sldSaturation.Maximum = 255;
            this.sldSaturation.Name = "sldSaturation";
            this.sldSaturation.Size = new System.Drawing.Size(78, 17);
            this.sldSaturation.TabIndex = 6;
            this.sldSaturation.TickStyle = System.Windows.Forms.TickStyle.None;
            this.sldSaturation.Value = 128;
            this.sldSaturation.Scroll += new System.EventHandler(this.sldSaturation_Scroll);
            // 
            // sldContrast
            // 
            this.sldContrast.AutoSize = false;
            this.sldContrast.Location = new System.Drawing.Point(70, 29);
            this.sldContrast.Maximum = 255;
            this.sldContrast.Name = "sldContrast";
            this.sldContrast.Size = new System.Drawing.Size(78, 17);
            this.sldContrast.TabIndex = 5;
            this.sldContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.sldContrast.Value = 128;
            this.sldContrast.Scroll += new System.EventHandler(this.sldContrast_Scroll);
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Location = new System.Drawing.Point(8, 55);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(27, 13);
            this.Label19.TabIndex = 4;
            this.Label19.Text = "Hue";
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Location = new System.Drawing.Point(6, 42);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(55, 13);
            this.Label18.TabIndex = 3;
            this.Label18.Text = "Saturation";
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Location = new System.Drawing.Point(8, 29);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(46, 13);
            this.Label17.TabIndex = 2;
            this.Label17.Text = "Contrast";
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Location = new System.Drawing.Point(8, 16);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(56, 13);
            this.Label16.TabIndex = 1;
            this.Label16.Text = "Brightness";
            // 
            // sldBrightness
            // 
            this.sldBrightness.AutoSize = false;
            this.sldBrightness.Location = new System.Drawing.Point(70, 13);
            this.sldBrightness.Maximum = 255;
            this.sldBrightness.Name = "sldBrightness";
            this.sldBrightness.Size = new System.Drawing.Size(78, 18);
            this.sldBrightness.TabIndex = 0;
            this.sldBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.sldBrightness.Value = 128;
            this.sldBrightness.Scroll += new System.EventHandler(this.sldBrightness_Scroll);
            // 
            // ButtonVideoStatus
            // 
            this.ButtonVideoStatus.Location = new System.Drawing.Point(30, 67);
            this.ButtonVideoStatus.Name = "ButtonVideoStatus";
            this.ButtonVideoStatus.Size = new System.Drawing.Size(76, 23);
            this.ButtonVideoStatus.TabIndex = 1;
            this.ButtonVideoStatus.Text = "Video Status";
            this.ButtonVideoStatus.UseVisualStyleBackColor = true;
            this.ButtonVideoStatus.Click += new System.EventHandler(this.ButtonVideoStatus_Click);
            // 
            // grpAdvUserData
            // 
            this.grpAdvUserData.Controls.Add(this.chkGPS);
            this.grpAdvUserData.Controls.Add(this.ButtonVideoStatus);
            this.grpAdvUserData.Controls.Add(this.btnUserData);
            this.grpAdvUserData.Location = new System.Drawing.Point(629, 96);
            this.grpAdvUserData.Name = "grpAdvUserData";
            this.grpAdvUserData.Size = new System.Drawing.Size(143, 96);
            this.grpAdvUserData.TabIndex = 31;
            this.grpAdvUserData.TabStop = false;
            this.grpAdvUserData.Text = "Advanced";
            // 
            // chkGPS
            // 
            this.chkGPS.AutoSize = true;
            this.chkGPS.Location = new System.Drawing.Point(37, 17);
            this.chkGPS.Name = "chkGPS";
            this.chkGPS.Size = new System.Drawing.Size(48, 17);
            this.chkGPS.TabIndex = 2;
            this.chkGPS.Text = "GPS";
            this.chkGPS.UseVisualStyleBackColor = true;
            this.chkGPS.Visible = false;
            this.chkGPS.CheckedChanged += new System.EventHandler(this.chkGPS_CheckedChanged);
            // 
            // btnUserData
            // 
            this.btnUserData.Location = new System.Drawing.Point(32, 40);
            this.btnUserData.Name = "btnUserData";
            this.btnUserData.Size = new System.Drawing.Size(73, 23);
            this.btnUserData.TabIndex = 0;
            this.btnUserData.Text = "User Data";
            this.btnUserData.UseVisualStyleBackColor = true;
            this.btnUserData.Visible = false;
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(18, 33);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(25, 13);
            this.Label12.TabIndex = 1;
            this.Label12.Text = "SN:";
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Location = new System.Drawing.Point(16, 52);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(27, 13);
            this.Label15.TabIndex = 2;
            this.Label15.Text = "FW:";
            // 
            // grpBoardInfo
            // 
            this.grpBoardInfo.Controls.Add(this.lblBdInfoFW);
            this.grpBoardInfo.Controls.Add(this.lblBdInfoSN);
            this.grpBoardInfo.Controls.Add(this.lblBdInfoIndex);
            this.grpBoardInfo.Controls.Add(this.Label15);
            this.grpBoardInfo.Controls.Add(this.Label12);
            this.grpBoardInfo.Controls.Add(this.Label5);
            this.grpBoardInfo.Location = new System.Drawing.Point(196, 13);
            this.grpBoardInfo.Name = "grpBoardInfo";
            this.grpBoardInfo.Size = new System.Drawing.Size(110, 77);
            this.grpBoardInfo.TabIndex = 28;
            this.grpBoardInfo.TabStop = false;
            this.grpBoardInfo.Text = "Board Info";
            // 
            // lblBdInfoFW
            // 
            this.lblBdInfoFW.AutoSize = true;
            this.lblBdInfoFW.Location = new System.Drawing.Point(53, 52);
            this.lblBdInfoFW.Name = "lblBdInfoFW";
            this.lblBdInfoFW.Size = new System.Drawing.Size(27, 13);
            this.lblBdInfoFW.TabIndex = 5;
            this.lblBdInfoFW.Text = "xxxx";
            // 
            // lblBdInfoSN
            // 
            this.lblBdInfoSN.AutoSize = true;
            this.lblBdInfoSN.Location = new System.Drawing.Point(53, 33);
            this.lblBdInfoSN.Name = "lblBdInfoSN";
            this.lblBdInfoSN.Size = new System.Drawing.Size(43, 13);
            this.lblBdInfoSN.TabIndex = 4;
            this.lblBdInfoSN.Text = "000000";
            // 
            // lblBdInfoIndex
            // 
            this.lblBdInfoIndex.AutoSize = true;
            this.lblBdInfoIndex.Location = new System.Drawing.Point(53, 16);
            this.lblBdInfoIndex.Name = "lblBdInfoIndex";
            this.lblBdInfoIndex.Size = new System.Drawing.Size(13, 13);
            this.lblBdInfoIndex.TabIndex = 3;
            this.lblBdInfoIndex.Text = "0";
            // 
            // lblJpegQB
            // 
            this.lblJpegQB.AutoSize = true;
            this.lblJpegQB.Location = new System.Drawing.Point(562, 35);
            this.lblJpegQB.Name = "lblJpegQB";
            this.lblJpegQB.Size = new System.Drawing.Size(19, 13);
            this.lblJpegQB.TabIndex = 19;
            this.lblJpegQB.Text = "75";
            this.lblJpegQB.Visible = false;
            // 
            // grpBxSettingsB
            // 
            this.grpBxSettingsB.Controls.Add(this.cmbMuxB);
            this.grpBxSettingsB.Controls.Add(this.lblMuxB);
            this.grpBxSettingsB.Controls.Add(this.cbMirrorB);
            this.grpBxSettingsB.Controls.Add(this.cbIDRB);
            this.grpBxSettingsB.Controls.Add(this.cbFlipB);
            this.grpBxSettingsB.Controls.Add(this.lblJpegQB);
            this.grpBxSettingsB.Controls.Add(this.sldJpegQB);
            this.grpBxSettingsB.Controls.Add(this.lblBitrateB);
            this.grpBxSettingsB.Controls.Add(this.sldBitrateB);
            this.grpBxSettingsB.Controls.Add(this.Label9);
            this.grpBxSettingsB.Controls.Add(this.cmbAudioB);
            this.grpBxSettingsB.Controls.Add(this.Label20);
            this.grpBxSettingsB.Controls.Add(this.cbOSDB);
            this.grpBxSettingsB.Controls.Add(this.lblJPGQB);
            this.grpBxSettingsB.Controls.Add(this.Label10);
            this.grpBxSettingsB.Controls.Add(this.Label11);
            this.grpBxSettingsB.Controls.Add(this.cmbSizeB);
            this.grpBxSettingsB.Controls.Add(this.cmbTypeB);
            this.grpBxSettingsB.Location = new System.Drawing.Point(6, 66);
            this.grpBxSettingsB.Name = "grpBxSettingsB";
            this.grpBxSettingsB.Size = new System.Drawing.Size(740, 53);
            this.grpBxSettingsB.TabIndex = 1;
            this.grpBxSettingsB.TabStop = false;
            this.grpBxSettingsB.Text = "Settings";
            // 
            // sldBitrateB
            // 
            this.sldBitrateB.AutoSize = false;
            this.sldBitrateB.Location = new System.Drawing.Point(390, 11);
            this.sldBitrateB.Maximum = 19999;
            this.sldBitrateB.Minimum = 100;
            this.sldBitrateB.Name = "sldBitrateB";
            this.sldBitrateB.Size = new System.Drawing.Size(98, 30);
            this.sldBitrateB.TabIndex = 16;
            this.sldBitrateB.TickStyle = System.Windows.Forms.TickStyle.None;
            this.sldBitrateB.Value = 2500;
            this.sldBitrateB.Scroll += new System.EventHandler(this.sldBitrateB_Scroll);
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(352, 23);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(37, 13);
            this.Label9.TabIndex = 15;
            this.Label9.Text = "Bitrate";
            // 
            // cmbAudioB
            // 
            this.cmbAudioB.FormattingEnabled = true;
            this.cmbAudioB.Items.AddRange(new object[] {
            "None"});
            this.cmbAudioB.Location = new System.Drawing.Point(276, 20);
            this.cmbAudioB.Name = "cmbAudioB";
            this.cmbAudioB.Size = new System.Drawing.Size(67, 21);
            this.cmbAudioB.TabIndex = 14;
            this.cmbAudioB.Text = "None";
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.Location = new System.Drawing.Point(235, 22);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(34, 13);
            this.Label20.TabIndex = 13;
            this.Label20.Text = "Audio";
            // 
            // cbOSDB
            // 
            this.cbOSDB.AutoSize = true;
            this.cbOSDB.Location = new System.Drawing.Point(625, 11);
            this.cbOSDB.Name = "cbOSDB";
            this.cbOSDB.Size = new System.Drawing.Size(49, 17);
            this.cbOSDB.TabIndex = 7;
            this.cbOSDB.Text = "OSD";
            this.cbOSDB.UseVisualStyleBackColor = true;
            this.cbOSDB.CheckedChanged += new System.EventHandler(this.cbOSDB_CheckedChanged);
            // 
            // lblJPGQB
            // 
            this.lblJPGQB.AutoSize = true;
            this.lblJPGQB.Location = new System.Drawing.Point(499, 23);
            this.lblJPGQB.Name = "lblJPGQB";
            this.lblJPGQB.Size = new System.Drawing.Size(41, 13);
            this.lblJPGQB.TabIndex = 6;
            this.lblJPGQB.Text = "Jpeg Q";
            this.lblJPGQB.Visible = false;
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(124, 19);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(27, 13);
            this.Label10.TabIndex = 1;
            this.Label10.Text = "Size";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(6, 19);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(31, 13);
            this.Label11.TabIndex = 2;
            this.Label11.Text = "Type";
            // 
            // cmbSizeB
            // 
            this.cmbSizeB.FormattingEnabled = true;
            this.cmbSizeB.Items.AddRange(new object[] {
            "320x240",
            "640x480",
            "352x240",
            "704x480",
            "720x480"});
            this.cmbSizeB.Location = new System.Drawing.Point(157, 18);
            this.cmbSizeB.Name = "cmbSizeB";
            this.cmbSizeB.Size = new System.Drawing.Size(67, 21);
            this.cmbSizeB.TabIndex = 1;
            this.cmbSizeB.Text = "640x480";
            this.cmbSizeB.SelectedIndexChanged += new System.EventHandler(this.cmbSizeB_SelectedIndexChanged);
            // 
            // cmbTypeB
            // 
            this.cmbTypeB.FormattingEnabled = true;
            this.cmbTypeB.Items.AddRange(new object[] {
            "UYVY",
            "MJPG",
            "Y800",
            "H264",
            "MPEG4"});
            this.cmbTypeB.Location = new System.Drawing.Point(43, 20);
            this.cmbTypeB.Name = "cmbTypeB";
            this.cmbTypeB.Size = new System.Drawing.Size(67, 21);
            this.cmbTypeB.TabIndex = 0;
            this.cmbTypeB.Text = "H264";
            this.cmbTypeB.SelectedIndexChanged += new System.EventHandler(this.cmbTypeB_SelectedIndexChanged);
            // 
            // tbPort
            // 
            this.tbPort.Location = new System.Drawing.Point(454, 35);
            this.tbPort.Name = "tbPort";
            this.tbPort.Size = new System.Drawing.Size(100, 20);
            this.tbPort.TabIndex = 14;
            this.tbPort.Text = "1234";
            this.tbPort.Visible = false;
            // 
            // lblMuxA
            // 
            this.lblMuxA.AutoSize = true;
            this.lblMuxA.Location = new System.Drawing.Point(513, 19);
            this.lblMuxA.Name = "lblMuxA";
            this.lblMuxA.Size = new System.Drawing.Size(27, 13);
            this.lblMuxA.TabIndex = 19;
            this.lblMuxA.Text = "Mux";
            this.lblMuxA.Visible = false;
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(422, 38);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(26, 13);
            this.lblPort.TabIndex = 13;
            this.lblPort.Text = "Port";
            this.lblPort.Visible = false;
            // 
            // grpBxSettingsA
            // 
            this.grpBxSettingsA.Controls.Add(this.lblMuxA);
            this.grpBxSettingsA.Controls.Add(this.cmbMuxA);
            this.grpBxSettingsA.Controls.Add(this.lblJpegQA);
            this.grpBxSettingsA.Controls.Add(this.sldJpegQA);
            this.grpBxSettingsA.Controls.Add(this.lblBitrateA);
            this.grpBxSettingsA.Controls.Add(this.sldBitrateA);
            this.grpBxSettingsA.Controls.Add(this.cbMirrorA);
            this.grpBxSettingsA.Controls.Add(this.cbFlipA);
            this.grpBxSettingsA.Controls.Add(this.cbIDRA);
            this.grpBxSettingsA.Controls.Add(this.Label14);
            this.grpBxSettingsA.Controls.Add(this.cmbAudioA);
            this.grpBxSettingsA.Controls.Add(this.cbOSDA);
            this.grpBxSettingsA.Controls.Add(this.lblJPGQA);
            this.grpBxSettingsA.Controls.Add(this.Label4);
            this.grpBxSettingsA.Controls.Add(this.Label3);
            this.grpBxSettingsA.Controls.Add(this.Label2);
            this.grpBxSettingsA.Controls.Add(this.cmbSizeA);
            this.grpBxSettingsA.Controls.Add(this.cmbTypeA);
            this.grpBxSettingsA.Location = new System.Drawing.Point(6, 66);
            this.grpBxSettingsA.Name = "grpBxSettingsA";
            this.grpBxSettingsA.Size = new System.Drawing.Size(740, 53);
            this.grpBxSettingsA.TabIndex = 1;
            this.grpBxSettingsA.TabStop = false;
            this.grpBxSettingsA.Text = "Settings";
            // 
            // cmbMuxA
            // 
            this.cmbMuxA.FormattingEnabled = true;
            this.cmbMuxA.Items.AddRange(new object[] {
            "MP4",
            "VES",
            "MP4F"});
            this.cmbMuxA.Location = new System.Drawing.Point(546, 16);
            this.cmbMuxA.Name = "cmbMuxA";
            this.cmbMuxA.Size = new System.Drawing.Size(54, 21);
            this.cmbMuxA.TabIndex = 18;
            this.cmbMuxA.Text = "MP4";
            this.cmbMuxA.Visible = false;
            // 
            // lblJpegQA
            // 
            this.lblJpegQA.AutoSize = true;
            this.lblJpegQA.Location = new System.Drawing.Point(562, 30);
            this.lblJpegQA.Name = "lblJpegQA";
            this.lblJpegQA.Size = new System.Drawing.Size(19, 13);
            this.lblJpegQA.TabIndex = 17;
            this.lblJpegQA.Text = "75";
            // 
            // sldJpegQA
            // 
            this.sldJpegQA.AutoSize = false;
            this.sldJpegQA.Location = new System.Drawing.Point(546, 9);
            this.sldJpegQA.Maximum = 90;
            this.sldJpegQA.Minimum = 10;
            this.sldJpegQA.Name = "sldJpegQA";
            this.sldJpegQA.Size = new System.Drawing.Size(73, 25);
            this.sldJpegQA.TabIndex = 1;
            this.sldJpegQA.TickStyle = System.Windows.Forms.TickStyle.None;
            this.sldJpegQA.Value = 75;
            this.sldJpegQA.Scroll += new System.EventHandler(this.sldJpegQA_Scroll);
            // 
            // lblBitrateA
            // 
            this.lblBitrateA.AutoSize = true;
            this.lblBitrateA.Location = new System.Drawing.Point(405, 32);
            this.lblBitrateA.Name = "lblBitrateA";
            this.lblBitrateA.Size = new System.Drawing.Size(31, 13);
            this.lblBitrateA.TabIndex = 16;
            this.lblBitrateA.Text = "2500";
            // 
            // sldBitrateA
            // 
            this.sldBitrateA.AutoSize = false;
            this.sldBitrateA.Location = new System.Drawing.Point(390, 11);
            this.sldBitrateA.Maximum = 19999;
            this.sldBitrateA.Minimum = 100;
            this.sldBitrateA.Name = "sldBitrateA";
            this.sldBitrateA.Size = new System.Drawing.Size(98, 30);
            this.sldBitrateA.TabIndex = 1;
            this.sldBitrateA.TickStyle = System.Windows.Forms.TickStyle.None;
            this.sldBitrateA.Value = 2500;
            this.sldBitrateA.Scroll += new System.EventHandler(this.sldBitrateA_Scroll);
            // 
            // cbMirrorA
            // 
            this.cbMirrorA.AutoSize = true;
            this.cbMirrorA.Location = new System.Drawing.Point(680, 28);
            this.cbMirrorA.Name = "cbMirrorA";
            this.cbMirrorA.Size = new System.Drawing.Size(52, 17);
            this.cbMirrorA.TabIndex = 15;
            this.cbMirrorA.Text = "Mirror";
            this.cbMirrorA.UseVisualStyleBackColor = true;
            this.cbMirrorA.CheckedChanged += new System.EventHandler(this.cbMirrorA_CheckedChanged);
            // 
            // cbFlipA
            // 
            this.cbFlipA.AutoSize = true;
            this.cbFlipA.Location = new System.Drawing.Point(625, 28);
            this.cbFlipA.Name = "cbFlipA";
            this.cbFlipA.Size = new System.Drawing.Size(42, 17);
            this.cbFlipA.TabIndex = 14;
            this.cbFlipA.Text = "Flip";
            this.cbFlipA.UseVisualStyleBackColor = true;
            this.cbFlipA.CheckedChanged += new System.EventHandler(this.cbFlipA_CheckedChanged);
            // 
            // cbIDRA
            // 
            this.cbIDRA.AutoSize = true;
            this.cbIDRA.Enabled = false;
            this.cbIDRA.Location = new System.Drawing.Point(680, 11);
            this.cbIDRA.Name = "cbIDRA";
            this.cbIDRA.Size = new System.Drawing.Size(45, 17);
            this.cbIDRA.TabIndex = 13;
            this.cbIDRA.Text = "IDR";
            this.cbIDRA.UseVisualStyleBackColor = true;
            this.cbIDRA.CheckedChanged += new System.EventHandler(this.cbIDRA_CheckedChanged);
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Location = new System.Drawing.Point(236, 21);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(34, 13);
            this.Label14.TabIndex = 12;
            this.Label14.Text = "Audio";
            // 
            // cmbAudioA
            // 
            this.cmbAudioA.FormattingEnabled = true;
            this.cmbAudioA.Items.AddRange(new object[] {
            "None"});
            this.cmbAudioA.Location = new System.Drawing.Point(276, 18);
            this.cmbAudioA.Name = "cmbAudioA";
            this.cmbAudioA.Size = new System.Drawing.Size(67, 21);
            this.cmbAudioA.TabIndex = 11;
            this.cmbAudioA.Text = "None";
            this.cmbAudioA.SelectedIndexChanged += new System.EventHandler(this.cmbAudioA_SelectedIndexChanged);
            // 
            // cbOSDA
            // 
            this.cbOSDA.AutoSize = true;
            this.cbOSDA.Location = new System.Drawing.Point(625, 11);
            this.cbOSDA.Name = "cbOSDA";
            this.cbOSDA.Size = new System.Drawing.Size(49, 17);
            this.cbOSDA.TabIndex = 7;
            this.cbOSDA.Text = "OSD";
            this.cbOSDA.UseVisualStyleBackColor = true;
            this.cbOSDA.CheckedChanged += new System.EventHandler(this.cbOSDA_CheckedChanged);
            // 
            // lblJPGQA
            // 
            this.lblJPGQA.AutoSize = true;
            this.lblJPGQA.Location = new System.Drawing.Point(499, 19);
            this.lblJPGQA.Name = "lblJPGQA";
            this.lblJPGQA.Size = new System.Drawing.Size(41, 13);
            this.lblJPGQA.TabIndex = 6;
            this.lblJPGQA.Text = "Jpeg Q";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(352, 22);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(37, 13);
            this.Label4.TabIndex = 4;
            this.Label4.Text = "Bitrate";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(124, 22);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(27, 13);
            this.Label3.TabIndex = 1;
            this.Label3.Text = "Size";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(6, 22);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(31, 13);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "Type";
            // 
            // cmbSizeA
            // 
            this.cmbSizeA.FormattingEnabled = true;
            this.cmbSizeA.Items.AddRange(new object[] {
            "320x240",
            "640x480",
            "352x240",
            "704x480",
            "720x480"});
            this.cmbSizeA.Location = new System.Drawing.Point(157, 19);
            this.cmbSizeA.Name = "cmbSizeA";
            this.cmbSizeA.Size = new System.Drawing.Size(67, 21);
            this.cmbSizeA.TabIndex = 1;
            this.cmbSizeA.Text = "640x480";
            this.cmbSizeA.SelectedIndexChanged += new System.EventHandler(this.cmbSizeA_SelectedIndexChanged);
            // 
            // cmbTypeA
            // 
            this.cmbTypeA.FormattingEnabled = true;
            this.cmbTypeA.Location = new System.Drawing.Point(43, 19);
            this.cmbTypeA.Name = "cmbTypeA";
            this.cmbTypeA.Size = new System.Drawing.Size(67, 21);
            this.cmbTypeA.TabIndex = 0;
            this.cmbTypeA.Text = "UYVY";
            this.cmbTypeA.SelectedIndexChanged += new System.EventHandler(this.cmbTypeA_SelectedIndexChanged);
            // 
            // btnSelectFileA
            // 
            this.btnSelectFileA.Location = new System.Drawing.Point(210, 33);
            this.btnSelectFileA.Name = "btnSelectFileA";
            this.btnSelectFileA.Size = new System.Drawing.Size(75, 23);
            this.btnSelectFileA.TabIndex = 5;
            this.btnSelectFileA.Text = "Browse...";
            this.btnSelectFileA.UseVisualStyleBackColor = true;
            this.btnSelectFileA.Click += new System.EventHandler(this.btnSelectFileA_Click);
            // 
            // tbRecFilenameA
            // 
            this.tbRecFilenameA.Location = new System.Drawing.Point(294, 35);
            this.tbRecFilenameA.Name = "tbRecFilenameA";
            this.tbRecFilenameA.Size = new System.Drawing.Size(431, 20);
            this.tbRecFilenameA.TabIndex = 9;
            // 
            // grpSnapshotA
            // 
            this.grpSnapshotA.Controls.Add(this.tbSSFilenameA);
            this.grpSnapshotA.Controls.Add(this.btnSSBrowseA);
            this.grpSnapshotA.Controls.Add(this.btnSnapshotA);
            this.grpSnapshotA.Controls.Add(this.chkSnapshotEnableA);
            this.grpSnapshotA.Location = new System.Drawing.Point(6, 209);
            this.grpSnapshotA.Name = "grpSnapshotA";
            this.grpSnapshotA.Size = new System.Drawing.Size(740, 54);
            this.grpSnapshotA.TabIndex = 3;
            this.grpSnapshotA.TabStop = false;
            this.grpSnapshotA.Text = "Snapshot";
            // 
            // tbSSFilenameA
            // 
            this.tbSSFilenameA.Location = new System.Drawing.Point(294, 16);
            this.tbSSFilenameA.Name = "tbSSFilenameA";
            this.tbSSFilenameA.Size = new System.Drawing.Size(431, 20);
            this.tbSSFilenameA.TabIndex = 3;
            // 
            // btnSSBrowseA
            // 
            this.btnSSBrowseA.Location = new System.Drawing.Point(210, 15);
            this.btnSSBrowseA.Name = "btnSSBrowseA";
            this.btnSSBrowseA.Size = new System.Drawing.Size(75, 23);
            this.btnSSBrowseA.TabIndex = 2;
            this.btnSSBrowseA.Text = "Browse...";
            this.btnSSBrowseA.UseVisualStyleBackColor = true;
            this.btnSSBrowseA.Click += new System.EventHandler(this.btnSSBrowseA_Click);
            // 
            // btnSnapshotA
            // 
            this.btnSnapshotA.Enabled = false;
            this.btnSnapshotA.Location = new System.Drawing.Point(140, 15);
            this.btnSnapshotA.Name = "btnSnapshotA";
            this.btnSnapshotA.Size = new System.Drawing.Size(45, 23);
            this.btnSnapshotA.TabIndex = 1;
            this.btnSnapshotA.Text = "Take";
            this.btnSnapshotA.UseVisualStyleBackColor = true;
            this.btnSnapshotA.Click += new System.EventHandler(this.btnSnapshotA_Click);
            // 
            // chkSnapshotEnableA
            // 
            this.chkSnapshotEnableA.AutoSize = true;
            this.chkSnapshotEnableA.Location = new System.Drawing.Point(15, 19);
            this.chkSnapshotEnableA.Name = "chkSnapshotEnableA";
            this.chkSnapshotEnableA.Size = new System.Drawing.Size(59, 17);
            this.chkSnapshotEnableA.TabIndex = 0;
            this.chkSnapshotEnableA.Text = "Enable";
            this.chkSnapshotEnableA.UseVisualStyleBackColor = true;
            this.chkSnapshotEnableA.CheckedChanged += new System.EventHandler(this.chkSnapshotEnableA_CheckedChanged);
            // 
            // RadioButtonPAL
            // 
            this.RadioButtonPAL.AutoSize = true;
            this.RadioButtonPAL.Location = new System.Drawing.Point(16, 42);
            this.RadioButtonPAL.Name = "RadioButtonPAL";
            this.RadioButtonPAL.Size = new System.Drawing.Size(45, 17);
            this.RadioButtonPAL.TabIndex = 1;
            this.RadioButtonPAL.Text = "PAL";
            this.RadioButtonPAL.UseVisualStyleBackColor = true;
            this.RadioButtonPAL.CheckedChanged += new System.EventHandler(this.RadioButtonPAL_CheckedChanged);
            // 
            // grpBxStreamA
            // 
            this.grpBxStreamA.Controls.Add(this.grpSnapshotA);
            this.grpBxStreamA.Controls.Add(this.GroupBox4);
            this.grpBxStreamA.Controls.Add(this.grpBxSettingsA);
            this.grpBxStreamA.Controls.Add(this.GroupBox2);
            this.grpBxStreamA.Location = new System.Drawing.Point(15, 198);
            this.grpBxStreamA.Name = "grpBxStreamA";
            this.grpBxStreamA.Size = new System.Drawing.Size(757, 269);
            this.grpBxStreamA.TabIndex = 20;
            this.grpBxStreamA.TabStop = false;
            this.grpBxStreamA.Text = "Stream A";
            // 
            // GroupBox4
            // 
            this.GroupBox4.Controls.Add(this.tbPort);
            this.GroupBox4.Controls.Add(this.tbRecFilenameA);
            this.GroupBox4.Controls.Add(this.lblPort);
            this.GroupBox4.Controls.Add(this.btnSelectFileA);
            this.GroupBox4.Controls.Add(this.lblIpAddress);
            this.GroupBox4.Controls.Add(this.lblFilenameA);
            this.GroupBox4.Controls.Add(this.tbIpAddress);
            this.GroupBox4.Controls.Add(this.rdbStreamA);
            this.GroupBox4.Controls.Add(this.rdbRecordA);
            this.GroupBox4.Controls.Add(this.rdbPreviewA);
            this.GroupBox4.Controls.Add(this.btnStartA);
            this.GroupBox4.Controls.Add(this.btnStopStreamA);
            this.GroupBox4.Location = new System.Drawing.Point(6, 125);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(740, 78);
            this.GroupBox4.TabIndex = 2;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = "Control";
            // 
            // lblIpAddress
            // 
            this.lblIpAddress.AutoSize = true;
            this.lblIpAddress.Location = new System.Drawing.Point(228, 38);
            this.lblIpAddress.Name = "lblIpAddress";
            this.lblIpAddress.Size = new System.Drawing.Size(58, 13);
            this.lblIpAddress.TabIndex = 12;
            this.lblIpAddress.Text = "IP Address";
            this.lblIpAddress.Visible = false;
            // 
            // lblFilenameA
            // 
            this.lblFilenameA.AutoSize = true;
            this.lblFilenameA.Location = new System.Drawing.Point(291, 22);
            this.lblFilenameA.Name = "lblFilenameA";
            this.lblFilenameA.Size = new System.Drawing.Size(52, 13);
            this.lblFilenameA.TabIndex = 6;
            this.lblFilenameA.Text = "Filename:";
            // 
            // tbIpAddress
            // 
            this.tbIpAddress.Location = new System.Drawing.Point(291, 35);
            this.tbIpAddress.Name = "tbIpAddress";
            this.tbIpAddress.Size = new System.Drawing.Size(100, 20);
            this.tbIpAddress.TabIndex = 11;
            this.tbIpAddress.Text = "127.0.0.1";
            this.tbIpAddress.Visible = false;
            // 
            // rdbStreamA
            // 
            this.rdbStreamA.AutoSize = true;
            this.rdbStreamA.Location = new System.Drawing.Point(15, 55);
            this.rdbStreamA.Name = "rdbStreamA";
            this.rdbStreamA.Size = new System.Drawing.Size(58, 17);
            this.rdbStreamA.TabIndex = 10;
            this.rdbStreamA.TabStop = true;
            this.rdbStreamA.Text = "Stream";
            this.rdbStreamA.UseVisualStyleBackColor = true;
            this.rdbStreamA.CheckedChanged += new System.EventHandler(this.rdbStreamA_CheckedChanged);
            // 
            // rdbRecordA
            // 
            this.rdbRecordA.AutoSize = true;
            this.rdbRecordA.Location = new System.Drawing.Point(15, 36);
            this.rdbRecordA.Name = "rdbRecordA";
            this.rdbRecordA.Size = new System.Drawing.Size(60, 17);
            this.rdbRecordA.TabIndex = 8;
            this.rdbRecordA.Text = "Record";
            this.rdbRecordA.UseVisualStyleBackColor = true;
            this.rdbRecordA.CheckedChanged += new System.EventHandler(this.rdbRecordA_CheckedChanged);
            // 
            // rdbPreviewA
            // 
            this.rdbPreviewA.AutoSize = true;
            this.rdbPreviewA.Checked = true;
            this.rdbPreviewA.Location = new System.Drawing.Point(15, 18);
            this.rdbPreviewA.Name = "rdbPreviewA";
            this.rdbPreviewA.Size = new System.Drawing.Size(63, 17);
            this.rdbPreviewA.TabIndex = 7;
            this.rdbPreviewA.TabStop = true;
            this.rdbPreviewA.Text = "Preview";
            this.rdbPreviewA.UseVisualStyleBackColor = true;
            this.rdbPreviewA.CheckedChanged += new System.EventHandler(this.rdbPreviewA_CheckedChanged);
            // 
            // btnStartA
            // 
            this.btnStartA.Location = new System.Drawing.Point(89, 33);
            this.btnStartA.Name = "btnStartA";
            this.btnStartA.Size = new System.Drawing.Size(45, 23);
            this.btnStartA.TabIndex = 3;
            this.btnStartA.Text = "Start";
            this.btnStartA.UseVisualStyleBackColor = true;
            this.btnStartA.Click += new System.EventHandler(this.btnStartA_Click);
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.lblStatusA);
            this.GroupBox2.Location = new System.Drawing.Point(6, 19);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(740, 41);
            this.GroupBox2.TabIndex = 0;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Status";
            // 
            // lblStatusA
            // 
            this.lblStatusA.AutoSize = true;
            this.lblStatusA.ForeColor = System.Drawing.Color.Crimson;
            this.lblStatusA.Location = new System.Drawing.Point(31, 16);
            this.lblStatusA.Name = "lblStatusA";
            this.lblStatusA.Size = new System.Drawing.Size(47, 13);
            this.lblStatusA.TabIndex = 0;
            this.lblStatusA.Text = "Stopped";
            // 
            // RadioButtonNTSC
            // 
            this.RadioButtonNTSC.AutoSize = true;
            this.RadioButtonNTSC.Checked = true;
            this.RadioButtonNTSC.Location = new System.Drawing.Point(16, 19);
            this.RadioButtonNTSC.Name = "RadioButtonNTSC";
            this.RadioButtonNTSC.Size = new System.Drawing.Size(54, 17);
            this.RadioButtonNTSC.TabIndex = 0;
            this.RadioButtonNTSC.TabStop = true;
            this.RadioButtonNTSC.Text = "NTSC";
            this.RadioButtonNTSC.UseVisualStyleBackColor = true;
            this.RadioButtonNTSC.CheckedChanged += new System.EventHandler(this.RadioButtonNTSC_CheckedChanged);
            // 
            // GroupBoxVideoSystem
            // 
            this.GroupBoxVideoSystem.Controls.Add(this.RadioButtonPAL);
            this.GroupBoxVideoSystem.Controls.Add(this.RadioButtonNTSC);
            this.GroupBoxVideoSystem.Location = new System.Drawing.Point(544, 13);
            this.GroupBoxVideoSystem.Name = "GroupBoxVideoSystem";
            this.GroupBoxVideoSystem.Size = new System.Drawing.Size(96, 77);
            this.GroupBoxVideoSystem.TabIndex = 19;
            this.GroupBoxVideoSystem.TabStop = false;
            this.GroupBoxVideoSystem.Text = "Video System";
            // 
            // rdbRecordB
            // 
            this.rdbRecordB.AutoSize = true;
            this.rdbRecordB.Checked = true;
            this.rdbRecordB.Location = new System.Drawing.Point(15, 35);
            this.rdbRecordB.Name = "rdbRecordB";
            this.rdbRecordB.Size = new System.Drawing.Size(60, 17);
            this.rdbRecordB.TabIndex = 9;
            this.rdbRecordB.TabStop = true;
            this.rdbRecordB.Text = "Record";
            this.rdbRecordB.UseVisualStyleBackColor = true;
            this.rdbRecordB.CheckedChanged += new System.EventHandler(this.rdbRecordB_CheckedChanged);
            // 
            // tbRecFilenameB
            // 
            this.tbRecFilenameB.Location = new System.Drawing.Point(294, 32);
            this.tbRecFilenameB.Name = "tbRecFilenameB";
            this.tbRecFilenameB.Size = new System.Drawing.Size(431, 20);
            this.tbRecFilenameB.TabIndex = 10;
            // 
            // grpBxControlB
            // 
            this.grpBxControlB.Controls.Add(this.tbRecFilenameB);
            this.grpBxControlB.Controls.Add(this.rdbRecordB);
            this.grpBxControlB.Controls.Add(this.rdbPreviewB);
            this.grpBxControlB.Controls.Add(this.Label1);
            this.grpBxControlB.Controls.Add(this.btnSelectFileB);
            this.grpBxControlB.Controls.Add(this.btnStartB);
            this.grpBxControlB.Controls.Add(this.btnStopStreamB);
            this.grpBxControlB.Location = new System.Drawing.Point(6, 125);
            this.grpBxControlB.Name = "grpBxControlB";
            this.grpBxControlB.Size = new System.Drawing.Size(740, 59);
            this.grpBxControlB.TabIndex = 2;
            this.grpBxControlB.TabStop = false;
            this.grpBxControlB.Text = "Control";
            // 
            // rdbPreviewB
            // 
            this.rdbPreviewB.AutoSize = true;
            this.rdbPreviewB.Location = new System.Drawing.Point(15, 19);
            this.rdbPreviewB.Name = "rdbPreviewB";
            this.rdbPreviewB.Size = new System.Drawing.Size(63, 17);
            this.rdbPreviewB.TabIndex = 8;
            this.rdbPreviewB.Text = "Preview";
            this.rdbPreviewB.UseVisualStyleBackColor = true;
            this.rdbPreviewB.CheckedChanged += new System.EventHandler(this.rdbPreviewB_CheckedChanged);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(291, 16);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(52, 13);
            this.Label1.TabIndex = 6;
            this.Label1.Text = "Filename:";
            // 
            // btnSelectFileB
            // 
            this.btnSelectFileB.Location = new System.Drawing.Point(210, 23);
            this.btnSelectFileB.Name = "btnSelectFileB";
            this.btnSelectFileB.Size = new System.Drawing.Size(75, 23);
            this.btnSelectFileB.TabIndex = 5;
            this.btnSelectFileB.Text = "Browse...";
            this.btnSelectFileB.UseVisualStyleBackColor = true;
            this.btnSelectFileB.Click += new System.EventHandler(this.btnSelectFileB_Click);
            // 
            // btnStartB
            // 
            this.btnStartB.Location = new System.Drawing.Point(89, 23);
            this.btnStartB.Name = "btnStartB";
            this.btnStartB.Size = new System.Drawing.Size(45, 23);
            this.btnStartB.TabIndex = 3;
            this.btnStartB.Text = "Start";
            this.btnStartB.UseVisualStyleBackColor = true;
            this.btnStartB.Click += new System.EventHandler(this.btnStartB_Click);
            // 
            // btnStopStreamB
            // 
            this.btnStopStreamB.Location = new System.Drawing.Point(140, 23);
            this.btnStopStreamB.Name = "btnStopStreamB";
            this.btnStopStreamB.Size = new System.Drawing.Size(45, 23);
            this.btnStopStreamB.TabIndex = 1;
            this.btnStopStreamB.Text = "Stop";
            this.btnStopStreamB.UseVisualStyleBackColor = true;
            this.btnStopStreamB.Click += new System.EventHandler(this.btnStopStreamB_Click);
            // 
            // grpBxStreamB
            // 
            this.grpBxStreamB.Controls.Add(this.grpBxControlB);
            this.grpBxStreamB.Controls.Add(this.grpBxSettingsB);
            this.grpBxStreamB.Controls.Add(this.grpBxStatusB);
            this.grpBxStreamB.Location = new System.Drawing.Point(15, 473);
            this.grpBxStreamB.Name = "grpBxStreamB";
            this.grpBxStreamB.Size = new System.Drawing.Size(757, 193);
            this.grpBxStreamB.TabIndex = 21;
            this.grpBxStreamB.TabStop = false;
            this.grpBxStreamB.Text = "Stream B";
            // 
            // OpenFileDialogA
            // 
            this.OpenFileDialogA.FileName = "OpenFileDialog";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 812);
            this.Controls.Add(this.grpVideoOutput);
            this.Controls.Add(this.grpDecode);
            this.Controls.Add(this.grpVideoPreview);
            this.Controls.Add(this.grpAudio);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.grpAdvanced);
            this.Controls.Add(this.grpLevels);
            this.Controls.Add(this.grpAdvUserData);
            this.Controls.Add(this.grpBoardInfo);
            this.Controls.Add(this.grpBxStreamA);
            this.Controls.Add(this.GroupBoxVideoSystem);
            this.Controls.Add(this.grpBxStreamB);
            this.Name = "Form1";
            this.Text = "Sensoray 2253 C# demo 0.0.1";
            this.Load += new System.EventHandler(this.Form1_load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.grpAudioInput.ResumeLayout(false);
            this.grpAudioInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldGain)).EndInit();
            this.grpVideoOutput.ResumeLayout(false);
            this.grpVideoOutput.PerformLayout();
            this.grpDecode.ResumeLayout(false);
            this.grpDecodeControl.ResumeLayout(false);
            this.grpDecodeControl.PerformLayout();
            this.grpDecodeStatus.ResumeLayout(false);
            this.grpDecodeStatus.PerformLayout();
            this.grpVideoPreview.ResumeLayout(false);
            this.grpVideoPreview.PerformLayout();
            this.grpGain.ResumeLayout(false);
            this.grpGain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldJpegQB)).EndInit();
            this.grpBxStatusB.ResumeLayout(false);
            this.grpBxStatusB.PerformLayout();
            this.grpPreview.ResumeLayout(false);
            this.grpAudio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.grpAdvanced.ResumeLayout(false);
            this.grpAdvanced.PerformLayout();
            this.grpLevels.ResumeLayout(false);
            this.grpLevels.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldHue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sldSaturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sldContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sldBrightness)).EndInit();
            this.grpAdvUserData.ResumeLayout(false);
            this.grpAdvUserData.PerformLayout();
            this.grpBoardInfo.ResumeLayout(false);
            this.grpBoardInfo.PerformLayout();
            this.grpBxSettingsB.ResumeLayout(false);
            this.grpBxSettingsB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldBitrateB)).EndInit();
            this.grpBxSettingsA.ResumeLayout(false);
            this.grpBxSettingsA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldJpegQA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sldBitrateA)).EndInit();
            this.grpSnapshotA.ResumeLayout(false);
            this.grpSnapshotA.PerformLayout();
            this.grpBxStreamA.ResumeLayout(false);
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.GroupBoxVideoSystem.ResumeLayout(false);
            this.GroupBoxVideoSystem.PerformLayout();
            this.grpBxControlB.ResumeLayout(false);
            this.grpBxControlB.PerformLayout();
            this.grpBxStreamB.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal System.Windows.Forms.Button btnStopStreamA;
        internal System.Windows.Forms.RadioButton rdbAudioMic;
        internal System.Windows.Forms.RadioButton rdbAudioLine;
        internal System.Windows.Forms.GroupBox grpAudioInput;
        internal System.Windows.Forms.TrackBar sldGain;
        internal System.Windows.Forms.CheckBox chkGain;
        internal System.Windows.Forms.GroupBox grpVideoOutput;
        internal System.Windows.Forms.CheckBox chkVidOutPassthru;
        internal System.Windows.Forms.CheckBox chkVidOutOverlay;
        internal System.Windows.Forms.Button btnOsdBmp;
        internal System.Windows.Forms.GroupBox grpDecode;
        internal System.Windows.Forms.GroupBox grpDecodeControl;
        internal System.Windows.Forms.TextBox tbDecodeFilename;
        internal System.Windows.Forms.Button btnDecodeBrowse;
        internal System.Windows.Forms.Button btnStopDecode;
        internal System.Windows.Forms.Button btnStartDecode;
        internal System.Windows.Forms.GroupBox grpDecodeStatus;
        internal System.Windows.Forms.Label lblDecodeStatus;
        internal System.Windows.Forms.ComboBox cmbPreview;
        internal System.Windows.Forms.GroupBox grpVideoPreview;
        internal System.Windows.Forms.CheckBox chkLowLatency;
        internal System.Windows.Forms.GroupBox grpGain;
        internal System.Windows.Forms.Button btnAudioPreviewStop;
        internal System.Windows.Forms.ComboBox cmbMuxB;
        internal System.Windows.Forms.Label lblMuxB;
        internal System.Windows.Forms.Button btnAudioPreviewStart;
        internal System.Windows.Forms.CheckBox cbMirrorB;
        internal System.Windows.Forms.CheckBox cbIDRB;
        internal System.Windows.Forms.CheckBox cbFlipB;
        internal System.Windows.Forms.TrackBar sldJpegQB;
        internal System.Windows.Forms.Label lblBitrateB;
        internal System.Windows.Forms.GroupBox grpBxStatusB;
        public System.Windows.Forms.Label lblStatusB;
        internal System.Windows.Forms.GroupBox grpPreview;
        internal System.Windows.Forms.GroupBox grpAudio;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.PictureBox PictureBox1;
        internal System.Windows.Forms.GroupBox grpAdvanced;
        internal System.Windows.Forms.CheckBox cbGPIOin;
        internal System.Windows.Forms.CheckBox cbGPIOout;
        internal System.Windows.Forms.CheckBox cbInterpolate;
        internal System.Windows.Forms.Button btnLevelDefaults;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.GroupBox grpLevels;
        internal System.Windows.Forms.TrackBar sldHue;
        internal System.Windows.Forms.TrackBar sldSaturation;
        internal System.Windows.Forms.TrackBar sldContrast;
        internal System.Windows.Forms.Label Label19;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.TrackBar sldBrightness;
        internal System.Windows.Forms.Button ButtonVideoStatus;
        internal System.Windows.Forms.GroupBox grpAdvUserData;
        internal System.Windows.Forms.Button btnUserData;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.GroupBox grpBoardInfo;
        internal System.Windows.Forms.Label lblBdInfoFW;
        internal System.Windows.Forms.Label lblBdInfoSN;
        internal System.Windows.Forms.Label lblBdInfoIndex;
        internal System.Windows.Forms.Label lblJpegQB;
        internal System.Windows.Forms.GroupBox grpBxSettingsB;
        internal System.Windows.Forms.TrackBar sldBitrateB;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.ComboBox cmbAudioB;
        internal System.Windows.Forms.Label Label20;
        internal System.Windows.Forms.CheckBox cbOSDB;
        internal System.Windows.Forms.Label lblJPGQB;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.ComboBox cmbSizeB;
        internal System.Windows.Forms.ComboBox cmbTypeB;
        internal System.Windows.Forms.TextBox tbPort;
        internal System.Windows.Forms.Label lblMuxA;
        internal System.Windows.Forms.Label lblPort;
        internal System.Windows.Forms.GroupBox grpBxSettingsA;
        internal System.Windows.Forms.ComboBox cmbMuxA;
        internal System.Windows.Forms.Label lblJpegQA;
        internal System.Windows.Forms.TrackBar sldJpegQA;
        internal System.Windows.Forms.Label lblBitrateA;
        internal System.Windows.Forms.TrackBar sldBitrateA;
        internal System.Windows.Forms.CheckBox cbMirrorA;
        internal System.Windows.Forms.CheckBox cbFlipA;
        internal System.Windows.Forms.CheckBox cbIDRA;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.ComboBox cmbAudioA;
        internal System.Windows.Forms.CheckBox cbOSDA;
        internal System.Windows.Forms.Label lblJPGQA;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.ComboBox cmbSizeA;
        internal System.Windows.Forms.ComboBox cmbTypeA;
        internal System.Windows.Forms.Button btnSelectFileA;
        internal System.Windows.Forms.TextBox tbRecFilenameA;
        internal System.Windows.Forms.GroupBox grpSnapshotA;
        internal System.Windows.Forms.TextBox tbSSFilenameA;
        internal System.Windows.Forms.Button btnSSBrowseA;
        internal System.Windows.Forms.Button btnSnapshotA;
        internal System.Windows.Forms.CheckBox chkSnapshotEnableA;
        internal System.Windows.Forms.RadioButton RadioButtonPAL;
        internal System.Windows.Forms.GroupBox grpBxStreamA;
        internal System.Windows.Forms.GroupBox GroupBox4;
        internal System.Windows.Forms.Label lblIpAddress;
        internal System.Windows.Forms.Label lblFilenameA;
        internal System.Windows.Forms.TextBox tbIpAddress;
        internal System.Windows.Forms.RadioButton rdbStreamA;
        internal System.Windows.Forms.RadioButton rdbRecordA;
        internal System.Windows.Forms.RadioButton rdbPreviewA;
        internal System.Windows.Forms.Button btnStartA;
        internal System.Windows.Forms.GroupBox GroupBox2;
        public System.Windows.Forms.Label lblStatusA;
        internal System.Windows.Forms.RadioButton RadioButtonNTSC;
        internal System.Windows.Forms.GroupBox GroupBoxVideoSystem;
        internal System.Windows.Forms.RadioButton rdbRecordB;
        internal System.Windows.Forms.TextBox tbRecFilenameB;
        internal System.Windows.Forms.GroupBox grpBxControlB;
        internal System.Windows.Forms.RadioButton rdbPreviewB;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button btnSelectFileB;
        internal System.Windows.Forms.Button btnStartB;
        internal System.Windows.Forms.Button btnStopStreamB;
        internal System.Windows.Forms.GroupBox grpBxStreamB;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialogA;
        private System.Windows.Forms.Button btnTestDraw;
        private System.Windows.Forms.CheckBox chkGPS;
        private System.Windows.Forms.CheckBox chkAuto;
    }
}

/*
 * A fixed-size settings dialog for the camera driver. InitializeComponent builds gain and offset
 * sliders, readout-speed radio buttons and option check boxes; the constructor then stores the
 * assembly version in the shared Camera.ASCOMDriverVersion and shows it beside
 * Camera.FirmwareVersion. Scrolling a slider echoes its value into a neighbouring label, and the
 * high- and normal-speed buttons write straight into Common.C_ReadoutSpeed. Most controls are
 * public fields, so the caller can read them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ASCOM.VALMEREL
{
    [ComVisible(false)]					// Form not registered for COM!
    public class SetupDialogForm : Form
    {
        private IContainer components;
        private Button cmdOK;
        private PictureBox picASCOM;
        public CheckBox checkShowBar;
        public Label label1;
        public CheckBox checkBoxOnly;
        private PictureBox pictureBox1;
        public CheckBox checkFocus;
        public TrackBar trackBarOffset;
        public TrackBar trackBarGain;
        public Label labelOffsetNum;
        public Label labelGainNum;
        public CheckBox checkBoxTEC;
        public RadioButton radioButtonSlowSpeed;
        public RadioButton radioButtonNormalSpeed;
        public RadioButton radioButtonHighSpeed;
        public CheckBox checkBoxClamp;
        public Label labelOffset;
        public Label labelGain;

        public SetupDialogForm()
        {
            InitializeComponent();
            // Must run before the label text is built on the next line, which reads this shared
            // value back.
            Camera.ASCOMDriverVersion =
                System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            label1.Text = "Ver" + Camera.ASCOMDriverVersion + " FW:" + Camera.FirmwareVersion;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SetupDialogForm));
            this.cmdOK = new Button();
            this.picASCOM = new PictureBox();
            this.checkShowBar = new CheckBox();
            this.label1 = new Label();
            this.checkBoxOnly = new CheckBox();
            this.pictureBox1 = new PictureBox();
            this.checkFocus = new CheckBox();
            this.trackBarOffset = new TrackBar();
            this.trackBarGain = new TrackBar();
            this.labelOffsetNum = new Label();
            this.labelGainNum = new Label();
            this.checkBoxTEC = new CheckBox();
            this.radioButtonSlowSpeed = new RadioButton();
            this.radioButtonNormalSpeed = new RadioButton();
            this.radioButtonHighSpeed = new RadioButton();
            this.checkBoxClamp = new CheckBox();
            this.labelOffset = new Label();
            this.labelGain = new Label();
            ((ISupportInitialize)(this.picASCOM)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.trackBarOffset)).BeginInit();
            ((ISupportInitialize)(this.trackBarGain)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.BackColor = Color.Gainsboro;
            this.cmdOK.DialogResult = DialogResult.OK;
            this.cmdOK.Location = new Point(200, 263);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(59, 58);
            this.cmdOK.TabIndex = 20;
            this.cmdOK.TabStop = false;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = false;
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            // 
            // picASCOM
            // 
            this.picASCOM.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picASCOM.Cursor = Cursors.Hand;
            this.picASCOM.Image = Properties.Resources.ASCOM;
            this.picASCOM.Location = new Point(146, 265);
            this.picASCOM.Name = "picASCOM";
            this.picASCOM.Size = new Size(48, 56);
            this.picASCOM.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picASCOM.TabIndex = 3;
            this.picASCOM.TabStop = false;
            this.picASCOM.DoubleClick += new EventHandler(this.BrowseToAscom);
            this.picASCOM.Click += new EventHandler(this.BrowseToAscom);
            // 
            // checkShowBar
            // 
            this.checkShowBar.AutoSize = true;
            this.checkShowBar.BackColor = Color.Transparent;
            this.checkShowBar.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkShowBar.ForeColor = Color.White;
            this.checkShowBar.Location = new Point(5, 210);
            this.checkShowBar.Name = "checkShowBar";
            this.checkShowBar.Size = new Size(188, 26);
            this.checkShowBar.TabIndex = 56;
            this.checkShowBar.Text = "Show ProgressBar";
            this.checkShowBar.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Black;
            this.label1.ForeColor = SystemColors.ControlLightLight;
            this.label1.Location = new Point(4, 308);
            this.label1.Name = "label1";
            this.label1.Size = new Size(24, 15);
            this.label1.TabIndex = 55;
            this.label1.Text = "Ver";
            // 
            // checkBoxOnly
            // 
            this.checkBoxOnly.AutoSize = true;
            this.checkBoxOnly.BackColor = Color.Transparent;
            this.checkBoxOnly.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBoxOnly.ForeColor = Color.White;
            this.checkBoxOnly.Location = new Point(4, 232);
            this.checkBoxOnly.Name = "checkBoxOnly";
            this.checkBoxOnly.Size = new Size(191, 26);
            this.checkBoxOnly.TabIndex = 54;
            this.checkBoxOnly.Text = "Effective Area Only";
            this.checkBoxOnly.UseVisualStyleBackColor = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.White;
            this.pictureBox1.BackgroundImage = (Image)resources.GetObject("pictureBox1.BackgroundImage");
            this.pictureBox1.Location = new Point(4, 264);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(130, 40);
            this.pictureBox1.TabIndex = 53;
            this.pictureBox1.TabStop = false;
            // 
            // checkFocus
            // 
            this.checkFocus.BackColor = Color.Transparent;
            this.checkFocus.Enabled = false;
            this.checkFocus.Font = new Font("Arial", 14.25F);
            this.checkFocus.ForeColor = Color.White;
            this.checkFocus.Location = new Point(4, 178);
            this.checkFocus.Name = "checkFocus";
            this.checkFocus.Size = new Size(261, 26);
            this.checkFocus.TabIndex = 52;
            this.checkFocus.Text = "Focus Mode";
            this.checkFocus.UseVisualStyleBackColor = false;
            this.checkFocus.Visible = false;
            // 
            // trackBarOffset
            // 
            this.trackBarOffset.AutoSize = false;
            this.trackBarOffset.BackColor = Color.Black;
            this.trackBarOffset.Location = new Point(58, 32);
            this.trackBarOffset.Maximum = 255;
            this.trackBarOffset.Name = "trackBarOffset";
            this.trackBarOffset.Size = new Size(139, 22);
            this.trackBarOffset.TabIndex = 51;
            this.trackBarOffset.Value = 120;
            this.trackBarOffset.Scroll += new EventHandler(this.trackBarOffset_Scroll);
            // 
            // trackBarGain
            // 
            this.trackBarGain.AutoSize = false;
            this.trackBarGain.BackColor = Color.Black;
            this.trackBarGain.Location = new Point(58, 6);
            this.trackBarGain.Maximum = 62;
            this.trackBarGain.Name = "trackBarGain";
            this.trackBarGain.Size = new Size(139, 22);
            this.trackBarGain.TabIndex = 50;
            this.trackBarGain.Value = 20;
            this.trackBarGain.Scroll += new EventHandler(this.trackBarGain_Scroll);
            // 
            // labelOffsetNum
            // 
            this.labelOffsetNum.AutoSize = true;
            this.labelOffsetNum.BackColor = Color.Transparent;
            this.labelOffsetNum.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelOffsetNum.ForeColor = Color.White;
            this.labelOffsetNum.Location = new Point(216, 37);
            this.labelOffsetNum.Name = "labelOffsetNum";
            this.labelOffsetNum.Size = new Size(0, 15);
            this.labelOffsetNum.TabIndex = 49;
            // 
            // labelGainNum
            // 
            this.labelGainNum.AutoSize = true;
            this.labelGainNum.BackColor = Color.Transparent;
            this.labelGainNum.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelGainNum.ForeColor = Color.White;
            this.labelGainNum.Location = new Point(216, 6);
            this.labelGainNum.Name = "labelGainNum";
            this.labelGainNum.Size = new Size(0, 15);
            this.labelGainNum.TabIndex = 48;
            // 
            // checkBoxTEC
            // 
            this.checkBoxTEC.AutoSize = true;
            this.checkBoxTEC.BackColor = Color.Transparent;
            this.checkBoxTEC.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBoxTEC.ForeColor = Color.White;
            this.checkBoxTEC.Location = new Point(4, 156);
            this.checkBoxTEC.Name = "checkBoxTEC";
            this.checkBoxTEC.Size = new Size(159, 26);
            this.checkBoxTEC.TabIndex = 47;
            this.checkBoxTEC.Text = "TEC Protection";
            this.checkBoxTEC.UseVisualStyleBackColor = false;
            // 
            // radioButtonSlowSpeed
            // 
            this.radioButtonSlowSpeed.AutoSize = true;
            this.radioButtonSlowSpeed.BackColor = Color.Transparent;
            this.radioButtonSlowSpeed.Enabled = false;
            this.radioButtonSlowSpeed.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.radioButtonSlowSpeed.ForeColor = Color.White;
            this.radioButtonSlowSpeed.Location = new Point(4, 97);
            this.radioButtonSlowSpeed.Name = "radioButtonSlowSpeed";
            this.radioButtonSlowSpeed.Size = new Size(131, 26);
            this.radioButtonSlowSpeed.TabIndex = 46;
            this.radioButtonSlowSpeed.TabStop = true;
            this.radioButtonSlowSpeed.Text = "Slow Speed";
            this.radioButtonSlowSpeed.UseVisualStyleBackColor = false;
            // 
            // radioButtonNormalSpeed
            // 
            this.radioButtonNormalSpeed.AutoSize = true;
            this.radioButtonNormalSpeed.BackColor = Color.Transparent;
            this.radioButtonNormalSpeed.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.radioButtonNormalSpeed.ForeColor = Color.White;
            this.radioButtonNormalSpeed.Location = new Point(4, 76);
            this.radioButtonNormalSpeed.Name = "radioButtonNormalSpeed";
            this.radioButtonNormalSpeed.Size = new Size(150, 26);
            this.radioButtonNormalSpeed.TabIndex = 45;
            this.radioButtonNormalSpeed.Text = "Normal Speed";
            this.radioButtonNormalSpeed.UseVisualStyleBackColor = false;
            this.radioButtonNormalSpeed.CheckedChanged += new EventHandler(this.radioButtonNormalSpeed_CheckedChanged);
            // 
            // radioButtonHighSpeed
            // 
            this.radioButtonHighSpeed.AutoSize = true;
            this.radioButtonHighSpeed.BackColor = Color.Transparent;
            this.radioButtonHighSpeed.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.radioButtonHighSpeed.ForeColor = Color.White;
            this.radioButtonHighSpeed.Location = new Point(5, 54);
            this.radioButtonHighSpeed.Name = "radioButtonHighSpeed";
            this.radioButtonHighSpeed.Size = new Size(128, 26);
            this.radioButtonHighSpeed.TabIndex = 44;
            this.radioButtonHighSpeed.TabStop = true;
            this.radioButtonHighSpeed.Text = "High Speed";
            this.radioButtonHighSpeed.UseVisualStyleBackColor = false;
            this.radioButtonHighSpeed.CheckedChanged += new EventHandler(this.radioButtonHighSpeed_CheckedChanged);
            // 
            // checkBoxClamp
            // 
            this.checkBoxClamp.AutoSize = true;
            this.checkBoxClamp.BackColor = Color.Transparent;
            this.checkBoxClamp.Enabled = false;
            this.checkBoxClamp.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBoxClamp.ForeColor = Color.White;
            this.checkBoxClamp.Location = new Point(5, 133);
            this.checkBoxClamp.Name = "checkBoxClamp";
            this.checkBoxClamp.Size = new Size(84, 26);
            this.checkBoxClamp.TabIndex = 43;
            this.checkBoxClamp.Text = "Clamp";
            this.checkBoxClamp.UseVisualStyleBackColor = false;
            // 
            // labelOffset
            // 
            this.labelOffset.AutoSize = true;
            this.labelOffset.BackColor = Color.Transparent;
            this.labelOffset.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelOffset.ForeColor = Color.White;
            this.labelOffset.Location = new Point(0, 28);
            this.labelOffset.Name = "labelOffset";
            this.labelOffset.Size = new Size(63, 22);
            this.labelOffset.TabIndex = 42;
            this.labelOffset.Text = "Offset";
            // 
            // labelGain
            // 
            this.labelGain.AutoSize = true;
            this.labelGain.BackColor = Color.Transparent;
            this.labelGain.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelGain.ForeColor = Color.White;
            this.labelGain.Location = new Point(1, 6);
            this.labelGain.Name = "labelGain";
            this.labelGain.Size = new Size(49, 22);
            this.labelGain.TabIndex = 41;
            this.labelGain.Text = "Gain";
            // 
            // SetupDialogForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(128, 255, 255);
            this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            this.ClientSize = new Size(265, 328);
            this.Controls.Add(this.checkShowBar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBoxOnly);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.checkFocus);
            this.Controls.Add(this.trackBarOffset);
            this.Controls.Add(this.trackBarGain);
            this.Controls.Add(this.labelOffsetNum);
            this.Controls.Add(this.labelGainNum);
            this.Controls.Add(this.checkBoxTEC);
            this.Controls.Add(this.radioButtonSlowSpeed);
            this.Controls.Add(this.radioButtonNormalSpeed);
            this.Controls.Add(this.radioButtonHighSpeed);
            this.Controls.Add(this.checkBoxClamp);
            this.Controls.Add(this.labelOffset);
            this.Controls.Add(this.labelGain);
            this.Controls.Add(this.picASCOM);
            this.Controls.Add(this.cmdOK);
            this.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetupDialogForm";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "VALMEREL Setup";
            ((ISupportInitialize)(this.picASCOM)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.trackBarOffset)).EndInit();
            ((ISupportInitialize)(this.trackBarGain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void cmdOK_Click(object sender, EventArgs e) // OK button event handler
        {
            // Close the form
            Dispose();
        }

        private void BrowseToAscom(object sender, EventArgs e) // Click on ASCOM logo event handler
        {
            try
            {
                System.Diagnostics.Process.Start("http://ascom-standards.org/");
            }
            catch (System.ComponentModel.Win32Exception noBrowser)
            {
                // Only this one error code shows a message; any other Win32Exception is swallowed
                // silently.
                if (noBrowser.ErrorCode == -2147467259)
                    MessageBox.Show(noBrowser.Message);
            }
            catch (System.Exception other)
            {
                MessageBox.Show(other.Message);
            }
        }

        private void trackBarGain_Scroll(object sender, EventArgs e)
        {
            // The number label starts empty and is filled only on the first scroll. With the
            // default minimum of 0, the shown value ranges from 0 to 62.
            labelGainNum.Text = trackBarGain.Value.ToString();
        }

        private void trackBarOffset_Scroll(object sender, EventArgs e)
        {
            // Same echo as gain, over 0 to 255.
            labelOffsetNum.Text = trackBarOffset.Value.ToString();
        }

        private void radioButtonHighSpeed_CheckedChanged(object sender, EventArgs e)
        {
            // Written to shared Common state rather than kept on the form, so the value takes
            // effect without waiting for OK.
            Common.C_ReadoutSpeed = 1;
        }

        private void radioButtonNormalSpeed_CheckedChanged(object sender, EventArgs e)
        {
            Common.C_ReadoutSpeed = 0;
        }
    }
}

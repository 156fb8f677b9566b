using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using PELDEBEX.Client.Bandwidth.Test.Properties;
using PELDEBEX.Client.Framework;
using PELDEBEX.Library.FormLibrary;

namespace PELDEBEX.Client.Bandwidth.Test
{
    partial class FrmBandwidthTest : BaseForm
    {
        private Label circularLabel4;
        private SimpleButton smplBttnStart;
        private Label label2;
        private Label label3;
        private Label circularLabel5;
        private Label circularLabel2;
        private Label circularLabel6;
        private Label circularLabel3;
        private Label circularLabel1;
        private Label circularLabel7;
        private Label label1;
        private ProgressBarControl circularProg1;
        private ProgressBarControl circularProg2;
        private readonly System.ComponentModel.Container components;
        private Thread test_t;
        private PictureBox pictureBox1;
        private BandwidthTest _bandwidthTest;
        private BandwidthTest.DoneDlg _doneDlg;
        private BandwidthTest.TransferStatusDlg _downloadStatusDlg;
        private BandwidthTest.TransferStatusDlg _uploadStatusDlg;

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FrmBandwidthTest));
            this.circularLabel4 = new Label();
            this.circularProg1 = new ProgressBarControl();
            this.circularProg2 = new ProgressBarControl();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.circularLabel5 = new Label();
            this.circularLabel2 = new Label();
            this.circularLabel6 = new Label();
            this.circularLabel3 = new Label();
            this.circularLabel1 = new Label();
            this.circularLabel7 = new Label();
            this.smplBttnStart = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.circularProg1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularProg2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            base.SuspendLayout();
            // 
            // circularLabel4
            // 
            this.circularLabel4.BackColor = Color.WhiteSmoke;
            this.circularLabel4.ForeColor = Color.Black;
            this.circularLabel4.Location = new Point(26, 51);
            this.circularLabel4.Name = "circularLabel4";
            this.circularLabel4.Size = new Size(266, 56);
            this.circularLabel4.TabIndex = 1;
            this.circularLabel4.Text = "label1";
            // 
            // circularProg1
            // 
            this.circularProg1.Location = new Point(26, 180);
            this.circularProg1.Name = "circularProg1";
            this.circularProg1.Size = new Size(434, 20);
            this.circularProg1.TabIndex = 2;
            // 
            // circularProg2
            // 
            this.circularProg2.Location = new Point(26, 237);
            this.circularProg2.Name = "circularProg2";
            this.circularProg2.Size = new Size(434, 20);
            this.circularProg2.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.WhiteSmoke;
            this.label1.Font = new Font("Verdana", 8F, FontStyle.Bold);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(26, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Connection performance";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.WhiteSmoke;
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(26, 164);
            this.label2.Name = "label2";
            this.label2.Size = new Size(118, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Download Speed";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.WhiteSmoke;
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(26, 221);
            this.label3.Name = "label3";
            this.label3.Size = new Size(118, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Upload Speed";
            // 
            // circularLabel5
            // 
            this.circularLabel5.AutoSize = true;
            this.circularLabel5.BackColor = Color.WhiteSmoke;
            this.circularLabel5.ForeColor = Color.Black;
            this.circularLabel5.Location = new Point(251, 164);
            this.circularLabel5.Name = "circularLabel5";
            this.circularLabel5.Size = new Size(90, 13);
            this.circularLabel5.TabIndex = 8;
            this.circularLabel5.Text = "Download";
            // 
            // circularLabel2
            // 
            this.circularLabel2.AutoSize = true;
            this.circularLabel2.BackColor = Color.WhiteSmoke;
            this.circularLabel2.ForeColor = Color.Black;
            this.circularLabel2.Location = new Point(251, 221);
            this.circularLabel2.Name = "circularLabel2";
            this.circularLabel2.Size = new Size(76, 13);
            this.circularLabel2.TabIndex = 9;
            this.circularLabel2.Text = "Upload";
            // 
            // circularLabel6
            // 
            this.circularLabel6.BackColor = Color.WhiteSmoke;
            this.circularLabel6.Font = new Font("Verdana", 8F);
            this.circularLabel6.ForeColor = Color.Black;
            this.circularLabel6.Location = new Point(347, 163);
            this.circularLabel6.Name = "circularLabel6";
            this.circularLabel6.Size = new Size(80, 16);
            this.circularLabel6.TabIndex = 10;
            this.circularLabel6.Text = "-";
            this.circularLabel6.TextAlign = ContentAlignment.TopRight;
            // 
            // circularLabel3
            // 
            this.circularLabel3.BackColor = Color.WhiteSmoke;
            this.circularLabel3.Font = new Font("Verdana", 8F);
            this.circularLabel3.ForeColor = Color.Black;
            this.circularLabel3.Location = new Point(347, 220);
            this.circularLabel3.Name = "circularLabel3";
            this.circularLabel3.Size = new Size(80, 16);
            this.circularLabel3.TabIndex = 11;
            this.circularLabel3.Text = "-";
            this.circularLabel3.TextAlign = ContentAlignment.TopRight;
            // 
            // circularLabel1
            // 
            this.circularLabel1.BackColor = Color.WhiteSmoke;
            this.circularLabel1.ForeColor = Color.Black;
            this.circularLabel1.Location = new Point(145, 164);
            this.circularLabel1.Name = "circularLabel1";
            this.circularLabel1.Size = new Size(36, 16);
            this.circularLabel1.TabIndex = 12;
            this.circularLabel1.Text = "-";
            this.circularLabel1.TextAlign = ContentAlignment.TopRight;
            // 
            // circularLabel7
            // 
            this.circularLabel7.BackColor = Color.WhiteSmoke;
            this.circularLabel7.ForeColor = Color.Black;
            this.circularLabel7.Location = new Point(144, 221);
            this.circularLabel7.Name = "circularLabel";
            this.circularLabel7.Size = new Size(36, 16);
            this.circularLabel7.TabIndex = 13;
            this.circularLabel7.Text = "-";
            this.circularLabel7.TextAlign = ContentAlignment.TopRight;
            // 
            // smplBttnStart
            // 
            this.smplBttnStart.Image = ((System.Drawing.Image)(resources.GetObject("smplBttnStart.Image")));
            this.smplBttnStart.Location = new Point(188, 277);
            this.smplBttnStart.Name = "smplBttnStart";
            this.smplBttnStart.Size = new Size(120, 28);
            this.smplBttnStart.TabIndex = 4;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = Resources.TachometerImage;
            this.pictureBox1.Location = new Point(352, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(128, 128);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // FrmBandwidthTest
            // 
            this.AcceptButton = this.smplBttnStart;
            this.Appearance.BackColor = Color.WhiteSmoke;
            this.Appearance.Font = new Font("Verdana", 8F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(492, 321);
            this.Controls.Add(this.circularLabel7);
            this.Controls.Add(this.circularLabel1);
            this.Controls.Add(this.circularProg1);
            this.Controls.Add(this.circularProg2);
            this.Controls.Add(this.circularLabel3);
            this.Controls.Add(this.circularLabel6);
            this.Controls.Add(this.circularLabel2);
            this.Controls.Add(this.circularLabel5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.smplBttnStart);
            this.Controls.Add(this.circularLabel4);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBandwidthTest";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Connection performance";
            ((System.ComponentModel.ISupportInitialize)(this.circularProg1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularProg2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            base.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

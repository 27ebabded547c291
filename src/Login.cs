/*
 * Login window. The Login button stamps the current date and time into the static time_date, opens
 * a new DDS_upload screen and hides itself; Exit ends the application.
 */
using System;
using System.Windows.Forms;

namespace DDS_faultlist1
{
    public class Login : System.Windows.Forms.Form
    {
        /// <summary>
        /// Date and time of the login, shown by Overview in label_time.
        /// </summary>
        public static string time_date;

        private System.Windows.Forms.PictureBox pictureBox1;

        private System.Windows.Forms.Label label_version;

        private System.Windows.Forms.Label label_title;

        private System.Windows.Forms.Button but_login;

        private System.Windows.Forms.Button but_exit;

        public Login()
        {
            this.InitializeComponent();
        }

        private void but_login_Click(object sender, EventArgs e)
        {
            // This is set before the upload screen is created, so that screen can already read it.
            time_date = DateTime.Now.ToString();
            DDS_upload frmupload = new DDS_upload();
            frmupload.Show();
            // The form is only hidden, since it is the form Application.Run started and closing it
            // would end the message loop.
            this.Visible = false;
        }

        private void but_exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            label_version = new System.Windows.Forms.Label();
            label_title = new System.Windows.Forms.Label();
            this.but_login = new System.Windows.Forms.Button();
            this.but_exit = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label_version
            // 
            label_version.AutoSize = true;
            label_version.BackColor = System.Drawing.Color.Transparent;
            label_version.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label_version.ForeColor = System.Drawing.Color.Red;
            label_version.Location = new System.Drawing.Point(272, 70);
            label_version.Name = "label_version";
            label_version.Size = new System.Drawing.Size(71, 15);
            label_version.TabIndex = 10;
            label_version.Text = "Version : 1.0";
            // 
            // label_title
            // 
            label_title.AutoSize = true;
            label_title.BackColor = System.Drawing.Color.Transparent;
            label_title.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label_title.ForeColor = System.Drawing.Color.Red;
            label_title.Location = new System.Drawing.Point(167, 37);
            label_title.Name = "label_title";
            label_title.Size = new System.Drawing.Size(363, 19);
            label_title.TabIndex = 9;
            label_title.Text = "Welcome to IXRIVIK-Event Record Monitoring System";
            // 
            // but_login
            // 
            this.but_login.BackColor = System.Drawing.SystemColors.Info;
            this.but_login.Font = new System.Drawing.Font("Lucida Bright", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.but_login.ForeColor = System.Drawing.Color.Black;
            this.but_login.Image = global::Event_Record_1.Properties.Resources.next;
            this.but_login.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_login.Location = new System.Drawing.Point(275, 373);
            this.but_login.Name = "but_login";
            this.but_login.Size = new System.Drawing.Size(55, 61);
            this.but_login.TabIndex = 1;
            this.but_login.Text = "Login";
            this.but_login.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_login.UseVisualStyleBackColor = false;
            this.but_login.Click += new System.EventHandler(this.but_login_Click);
            // 
            // but_exit
            // 
            this.but_exit.BackColor = System.Drawing.SystemColors.Info;
            this.but_exit.Font = new System.Drawing.Font("Lucida Bright", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.but_exit.ForeColor = System.Drawing.Color.Black;
            this.but_exit.Image = global::Event_Record_1.Properties.Resources.exit3;
            this.but_exit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_exit.Location = new System.Drawing.Point(349, 373);
            this.but_exit.Name = "but_exit";
            this.but_exit.Size = new System.Drawing.Size(47, 61);
            this.but_exit.TabIndex = 2;
            this.but_exit.Text = "Exit";
            this.but_exit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_exit.UseVisualStyleBackColor = false;
            this.but_exit.Click += new System.EventHandler(this.but_exit_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Event_Record_1.Properties.Resources.IXRIVIK_Engineers_Job_vacancy1;
            this.pictureBox1.Location = new System.Drawing.Point(43, 37);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(89, 73);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BackgroundImage = global::Event_Record_1.Properties.Resources.train_engine_1462559039;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(694, 571);
            this.Controls.Add(this.but_exit);
            this.Controls.Add(this.but_login);
            this.Controls.Add(label_version);
            this.Controls.Add(label_title);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Welcome to IXRIVIK Event Logging System_(Login)";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

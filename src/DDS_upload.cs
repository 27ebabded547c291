/*
 * Lets the user pick a text fault-list file, reads it whole into a shared string with line breaks
 * removed, and shows the loco number held as hex in characters 1 to 4. The user then types the
 * identifier and shed; NEXT copies them into static fields, checks all three boxes and starts a
 * timer that fills the progress bar before opening backform. Results are left in public static
 * fields rather than passed to backform, so a file must be opened and NEXT pressed before they
 * hold this file's values.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace DDS_faultlist1
{
    public class DDS_upload : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared across forms: readfilepath and readlocono are set by an accepted file,
        /// locoidentifier and locoshed by loco_id_shed.
        /// </summary>
        public static String readfilepath, readlocono, readxmlname, filename, locoidentifier, locoshed;
        /// <summary>
        /// Set true each time NEXT passes its check; nothing in this form sets it back to false.
        /// </summary>
        public static bool onetimeload;

        /// <summary>
        /// The whole file with CR and LF removed, so records run together; each new form clears it
        /// in its constructor.
        /// </summary>
        public static string file_text; 


        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.Button but_upload;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.TextBox text_locono;

        private System.Windows.Forms.Label label3;

        public System.Windows.Forms.TextBox text_identifier;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.TextBox text_locoshed;

        private System.Windows.Forms.PictureBox pictureBox1;

        private System.Windows.Forms.Label label_version;

        private System.Windows.Forms.Label label_title;

        private System.Windows.Forms.Button but_back;

        private System.Windows.Forms.Button but_exit;

        private System.Windows.Forms.Button but_next;

        private System.Windows.Forms.Label label7;

        private System.Windows.Forms.ProgressBar progressBar1;

        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        private System.Windows.Forms.TextBox textBox2;

        private System.Windows.Forms.DataGridView dataGridView1;

        /// <summary>
        /// Created with the components container, so Dispose stops and frees it with the form.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_Name;

        public DDS_upload()
        {
            this.InitializeComponent();
            // The wait message stays hidden until NEXT passes its check.
            label5.Visible = false;
            file_text = "";
        }

        private void but_back_Click(object sender, EventArgs e)
        {
            Login frmlogin = new Login();
            frmlogin.Show();
            // Hides rather than closes, so this instance and its static values stay alive.
            this.Visible = false;
        }

        private void but_exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void but_next_Click(object sender, EventArgs e)
        {
            // Runs before the checks, so the static fields take the typed values even when NEXT is
            // refused.
            this.loco_id_shed();

            // Uses & and | without short-circuit, so all three boxes are always read; a blank loco
            // number with identifier or shed filled matches no branch and shows nothing.
            if (this.text_locono.Text != "" & this.text_identifier.Text != "" & this.text_locoshed.Text != "")
            {
                // Loading goes on in timer1_Tick; with the default 100 ms interval and maximum
                // 100, the 50 ticks of 2 take about five seconds.
                timer1.Start();
                onetimeload = true;
                label5.Visible = true;
            }
            else if (text_locono.Text == "" & text_identifier.Text == "" & text_locoshed.Text == "")
            {
                MessageBox.Show("Select a file");
            }
            else if (text_locono.Text != "" & (text_identifier.Text == "" | text_locoshed.Text == ""))
            {
                MessageBox.Show("Enter the data");
            }
        }

        private void but_upload_Click(object sender, EventArgs e)
        {
            OpenFileDialog open_filename = new OpenFileDialog();
            open_filename.InitialDirectory = "C:\\";
            open_filename.Title = "Browse Text Files";
            open_filename.CheckFileExists = true;
            open_filename.CheckPathExists = true;

            open_filename.DefaultExt = "TXT";
            // Only .TXT files are offered, and CheckFileExists refuses names that do not exist.
            open_filename.Filter = "TXT files (*.TXT)|*.TXT";
            open_filename.FilterIndex = 1;
            open_filename.RestoreDirectory = true;

            open_filename.ReadOnlyChecked = true;
            open_filename.ShowReadOnly = true;

            DataSet ds = new DataSet();
            // On cancel only the status label changes; fields from an earlier file are kept.
            if (open_filename.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textBox2.Text = open_filename.FileName;
                label7.Text = "file loaded sucessfully";
                
                //------------Reading the file content and converting it to string-------
                file_text = System.IO.File.ReadAllText(textBox2.Text);
                // -- replce -\n and -\r and assigning back to the file_text
                file_text = file_text.Replace("\n", "").Replace("\r", "");

                readfilepath = textBox2.Text;
                label_Name.Text = readfilepath;

                //------------------taking file name for output window and save file
                filename = System.IO.Path.GetFileNameWithoutExtension(label_Name.Text);

                // The file must hold one whole record once line breaks are removed, with a hex loco
                // number. Anything else, a file holding only line breaks too, lands in the else.
                if (file_text.Length > backform.file_format_size.Sum() && int.TryParse(file_text.Substring(1, 4), System.Globalization.NumberStyles.HexNumber, null, out _))
                {

                    // Skips the first character and takes the next four as a hex number. For
                    // example, text starting "X1A2B" gives "1A2B", which is 6699.
                    readlocono = file_text.Substring(1, 4);
                    // Four hex digits give 0 to 65535.
                    int loco_number = int.Parse(readlocono, System.Globalization.NumberStyles.HexNumber);
                    // Enables the boxes so the identifier and shed can be typed; the loco number
                    // box is disabled again after filling so it cannot be edited.
                    text_locono.Enabled = true;
                    this.text_identifier.Enabled = true;
                    this.text_locoshed.Enabled = true;
                    text_locono.Text = Convert.ToString(loco_number);
                    text_locono.Enabled = false;
                    // Replaces the hex text with the decimal one shown, so "1A2B" becomes "6699".
                    readlocono = text_locono.Text;
                }
                else
                {
                    // The loco number of an earlier file is cleared, so NEXT cannot load this one.
                    label7.Text = "error in loading file";
                    text_locono.Clear();
                    MessageBox.Show(file_text.Length == 0 ? "Error: Empty File" : "Error: Invalid File");
                }


            }
            else
            {
                label7.Text = "error in loading file";
            }
        }

        /// <summary>
        /// Runs once per timer interval until the bar is full.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            progressBar1.Visible = true;
            label5.Visible = true;
            // Increment stops at Maximum, so the equality check below is always reached.
            progressBar1.Increment(2);


            if (progressBar1.Value == progressBar1.Maximum)
            {
                    timer1.Stop();
                    // Reset, so a later NEXT waits the whole loading time again.
                    progressBar1.Value = 0;
                    // A new backform each time; as an owned form it is closed and minimised with
                    // this one, which stays visible.
                    backform frmback = new backform();
                    frmback.Owner = this;
                    frmback.Show();
            }
        }

        /// <summary>
        /// Copies the typed identifier and shed into the shared static fields without checking
        /// them.
        /// </summary>
        public void loco_id_shed()
        {
            locoidentifier = text_identifier.Text;
            locoshed = text_locoshed.Text;
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed parts are freed, and only when called from Dispose rather than the
            // finaliser.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            text_locono = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            text_identifier = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            text_locoshed = new System.Windows.Forms.TextBox();
            label_version = new System.Windows.Forms.Label();
            label_title = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            textBox2 = new System.Windows.Forms.TextBox();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            timer1 = new System.Windows.Forms.Timer(components);
            label5 = new System.Windows.Forms.Label();
            label_Name = new System.Windows.Forms.Label();
            this.but_next = new System.Windows.Forms.Button();
            this.but_exit = new System.Windows.Forms.Button();
            this.but_back = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.but_upload = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Lucida Bright", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.Navy;
            label1.Location = new System.Drawing.Point(128, 137);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(177, 15);
            label1.TabIndex = 0;
            label1.Text = "Select a DDS fault list file";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Lucida Bright", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.Color.DarkSlateGray;
            label2.Location = new System.Drawing.Point(132, 210);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(102, 15);
            label2.TabIndex = 2;
            label2.Text = "LOCO Number";
            // 
            // text_locono
            // 
            text_locono.AcceptsTab = true;
            text_locono.Enabled = false;
            text_locono.Location = new System.Drawing.Point(306, 204);
            text_locono.Name = "text_locono";
            text_locono.Size = new System.Drawing.Size(127, 20);
            text_locono.TabIndex = 3;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("Lucida Bright", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.Color.DarkSlateGray;
            label3.Location = new System.Drawing.Point(132, 263);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(125, 15);
            label3.TabIndex = 4;
            label3.Text = "Vehicle Identifier";
            // 
            // text_identifier
            // 
            text_identifier.AcceptsTab = true;
            text_identifier.Enabled = false;
            text_identifier.Location = new System.Drawing.Point(306, 260);
            text_identifier.Name = "text_identifier";
            text_identifier.Size = new System.Drawing.Size(127, 20);
            text_identifier.TabIndex = 4;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Lucida Bright", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.Color.DarkSlateGray;
            label4.Location = new System.Drawing.Point(135, 313);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(78, 15);
            label4.TabIndex = 6;
            label4.Text = "Loco Shed";
            // 
            // text_locoshed
            // 
            text_locoshed.AcceptsTab = true;
            text_locoshed.Enabled = false;
            text_locoshed.Location = new System.Drawing.Point(306, 311);
            text_locoshed.Name = "text_locoshed";
            text_locoshed.Size = new System.Drawing.Size(127, 20);
            text_locoshed.TabIndex = 5;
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
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new System.Drawing.Font("Lucida Bright", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new System.Drawing.Point(397, 137);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(109, 15);
            label7.TabIndex = 16;
            label7.Text = "File not loaded";
            // 
            // progressBar1
            // 
            progressBar1.Location = new System.Drawing.Point(138, 489);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(456, 12);
            progressBar1.Step = 20;
            progressBar1.TabIndex = 17;
            progressBar1.Visible = false;
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "OpenFile";
            // 
            // textBox2
            // 
            textBox2.Location = new System.Drawing.Point(27, 436);
            textBox2.Name = "textBox2";
            textBox2.Size = new System.Drawing.Size(10, 20);
            textBox2.TabIndex = 18;
            textBox2.Visible = false;
            // 
            // dataGridView1
            // 
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Location = new System.Drawing.Point(43, 429);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.Size = new System.Drawing.Size(10, 27);
            dataGridView1.TabIndex = 19;
            dataGridView1.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("Lucida Bright", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(254, 458);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(264, 15);
            label5.TabIndex = 20;
            label5.Text = "Please wait while data is loaded. . . . . ";
            // 
            // label_Name
            // 
            label_Name.AutoSize = true;
            label_Name.Location = new System.Drawing.Point(59, 443);
            label_Name.Name = "label_Name";
            label_Name.Size = new System.Drawing.Size(81, 13);
            label_Name.TabIndex = 21;
            label_Name.Text = "ToSplitfileName";
            label_Name.Visible = false;
            // 
            // but_next
            // 
            this.but_next.BackColor = System.Drawing.SystemColors.Info;
            this.but_next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.but_next.Font = new System.Drawing.Font("Lucida Bright", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.but_next.ForeColor = System.Drawing.Color.Black;
            this.but_next.Image = global::Event_Record_1.Properties.Resources.next;
            this.but_next.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_next.Location = new System.Drawing.Point(275, 373);
            this.but_next.Name = "but_next";
            this.but_next.Size = new System.Drawing.Size(49, 61);
            this.but_next.TabIndex = 13;
            this.but_next.Text = "NEXT";
            this.but_next.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_next.UseVisualStyleBackColor = false;
            this.but_next.Click += new System.EventHandler(this.but_next_Click);
            // 
            // but_exit
            // 
            this.but_exit.BackColor = System.Drawing.SystemColors.Info;
            this.but_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.but_exit.Font = new System.Drawing.Font("Lucida Bright", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.but_exit.ForeColor = System.Drawing.Color.Black;
            this.but_exit.Image = global::Event_Record_1.Properties.Resources.exit3;
            this.but_exit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_exit.Location = new System.Drawing.Point(349, 373);
            this.but_exit.Name = "but_exit";
            this.but_exit.Size = new System.Drawing.Size(47, 61);
            this.but_exit.TabIndex = 12;
            this.but_exit.Text = "Exit";
            this.but_exit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_exit.UseVisualStyleBackColor = false;
            this.but_exit.Click += new System.EventHandler(this.but_exit_Click);
            // 
            // but_back
            // 
            this.but_back.BackColor = System.Drawing.SystemColors.Info;
            this.but_back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.but_back.Font = new System.Drawing.Font("Lucida Bright", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.but_back.ForeColor = System.Drawing.Color.Black;
            this.but_back.Image = global::Event_Record_1.Properties.Resources.back2;
            this.but_back.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_back.Location = new System.Drawing.Point(416, 373);
            this.but_back.Name = "but_back";
            this.but_back.Size = new System.Drawing.Size(51, 61);
            this.but_back.TabIndex = 11;
            this.but_back.Text = "Back";
            this.but_back.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_back.UseVisualStyleBackColor = false;
            this.but_back.Click += new System.EventHandler(this.but_back_Click);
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
            // but_upload
            // 
            this.but_upload.BackColor = System.Drawing.Color.Firebrick;
            this.but_upload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.but_upload.ForeColor = System.Drawing.Color.Black;
            this.but_upload.Image = global::Event_Record_1.Properties.Resources.file_open1;
            this.but_upload.Location = new System.Drawing.Point(322, 105);
            this.but_upload.Name = "but_upload";
            this.but_upload.Size = new System.Drawing.Size(63, 63);
            this.but_upload.TabIndex = 1;
            this.but_upload.Text = "open";
            this.but_upload.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_upload.UseVisualStyleBackColor = false;
            this.but_upload.Click += new System.EventHandler(this.but_upload_Click);
            // 
            // DDS_upload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192))))); 
            this.BackgroundImage = global::Event_Record_1.Properties.Resources.train_engine_1462559039;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(694, 571);
            this.Controls.Add(label_Name);
            this.Controls.Add(label5);
            this.Controls.Add(dataGridView1);
            this.Controls.Add(textBox2);
            this.Controls.Add(progressBar1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.but_next);
            this.Controls.Add(this.but_exit);
            this.Controls.Add(this.but_back);
            this.Controls.Add(label_version);
            this.Controls.Add(label_title);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(text_locoshed);
            this.Controls.Add(label4);
            this.Controls.Add(text_identifier);
            this.Controls.Add(label3);
            this.Controls.Add(text_locono);
            this.Controls.Add(label2);
            this.Controls.Add(this.but_upload);
            this.Controls.Add(label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "DDS_upload";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Welcome to IXRIVIK Event Logging System_(Upload file)";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

/*
 * Shows one event's reference number, date-time text and data words in a fixed window. The
 * reference and date come from Overview's static fields. On Load, each Data column of the chosen
 * backform.dt1 row becomes a generated label. Back closes the window and makes the latest Overview
 * visible again.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DDS_faultlist1
{
    /// <summary>
    /// Background data of the event that Overview chose through readref, readref1 and readDate.
    /// They are read on Load, since Overview sets them after creating this form.
    /// </summary>
    public class BGDATA : Form
    {
        private Label label_title;
        private Label label_ref;
        private Label label_refno;
        private Label label_date;
        private Label label_datetime;
        private Button but_back;
        public TextBox textBox3;

        public BGDATA()
        {
            InitializeComponent();
        }

        private void BGDATA_Load(object sender, EventArgs e)
        {
            label_refno.Text = Overview.readref;
            label_datetime.Text = Overview.readDate;
            // readref1 is the 1-based position in the filtered view.
            DataRowView record = backform.dt1.DefaultView[int.Parse(Overview.readref1) - 1];
            // With six field widths, dt1 holds Ref_No, Loco_No, Event_Date_Time, Data_1 to Data_4
            // and Date_Time, so col 3 to 6 picks only the four data words.
            for (int col = 3; col <= backform.file_format_size.Count(); col++)
            {
                Label label_data = new Label();
                label_data.AutoSize = true;
                label_data.BackColor = Color.Transparent;
                label_data.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                label_data.ForeColor = Color.DarkSlateGray;
                // Rows sit 30 px apart below the date line at 90: col 3 lands at y 130 and col 6
                // at 220.
                label_data.Location = new Point(60, 130 + 30 * (col - 3));
                // The name is label_ plus the column name, such as label_Data_1, so a label can be
                // found by its column.
                label_data.Name = "label_" + backform.dt1.Columns[col].ColumnName;
                label_data.Text = backform.dt1.Columns[col].ColumnName + " : " + record[col];
                this.Controls.Add(label_data);
            }
        }

        /// <summary>
        /// Overview hides itself on a double-click; the most recent one is shown again.
        /// </summary>
        private void but_back_Click(object sender, EventArgs e)
        {
            Application.OpenForms.OfType<Overview>().Last().Visible = true;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label_title = new Label();
            this.label_ref = new Label();
            this.label_refno = new Label();
            this.label_date = new Label();
            this.label_datetime = new Label();
            this.but_back = new Button();
            this.textBox3 = new TextBox();
            this.SuspendLayout();
            // 
            // label_title
            // 
            this.label_title.AutoSize = true;
            this.label_title.BackColor = Color.Transparent;
            this.label_title.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_title.ForeColor = Color.Red;
            this.label_title.Location = new Point(120, 20);
            this.label_title.Name = "label_title";
            this.label_title.Size = new Size(140, 19);
            this.label_title.TabIndex = 0;
            this.label_title.Text = "Background Data";
            // 
            // label_ref
            // 
            this.label_ref.AutoSize = true;
            this.label_ref.BackColor = Color.Transparent;
            this.label_ref.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_ref.ForeColor = Color.Navy;
            this.label_ref.Location = new Point(60, 60);
            this.label_ref.Name = "label_ref";
            this.label_ref.Size = new Size(60, 15);
            this.label_ref.TabIndex = 1;
            this.label_ref.Text = "Ref No.";
            // 
            // label_refno
            // 
            this.label_refno.AutoSize = true;
            this.label_refno.BackColor = Color.Transparent;
            this.label_refno.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_refno.Location = new Point(180, 60);
            this.label_refno.Name = "label_refno";
            this.label_refno.Size = new Size(50, 15);
            this.label_refno.TabIndex = 2;
            // 
            // label_date
            // 
            this.label_date.AutoSize = true;
            this.label_date.BackColor = Color.Transparent;
            this.label_date.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_date.ForeColor = Color.Navy;
            this.label_date.Location = new Point(60, 90);
            this.label_date.Name = "label_date";
            this.label_date.Size = new Size(90, 15);
            this.label_date.TabIndex = 3;
            this.label_date.Text = "Date    Time";
            // 
            // label_datetime
            // 
            this.label_datetime.AutoSize = true;
            this.label_datetime.BackColor = Color.Transparent;
            this.label_datetime.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_datetime.Location = new Point(180, 90);
            this.label_datetime.Name = "label_datetime";
            this.label_datetime.Size = new Size(150, 15);
            this.label_datetime.TabIndex = 4;
            // 
            // but_back
            // 
            this.but_back.BackColor = Color.Silver;
            this.but_back.Font = new Font("Lucida Bright", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.but_back.Image = Event_Record_1.Properties.Resources.back2;
            this.but_back.ImageAlign = ContentAlignment.TopCenter;
            this.but_back.Location = new Point(160, 280);
            this.but_back.Name = "but_back";
            this.but_back.Size = new Size(56, 78);
            this.but_back.TabIndex = 5;
            this.but_back.Text = "Back";
            this.but_back.TextAlign = ContentAlignment.BottomCenter;
            this.but_back.UseVisualStyleBackColor = false;
            this.but_back.Click += new EventHandler(this.but_back_Click);
            // 
            // textBox3
            // 
            this.textBox3.Location = new Point(10, 350);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(10, 20);
            this.textBox3.TabIndex = 6;
            this.textBox3.Visible = false;
            // 
            // BGDATA
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(255, 255, 192);
            this.BackgroundImage = Event_Record_1.Properties.Resources.train_engine_1462559039;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(400, 380);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.but_back);
            this.Controls.Add(this.label_datetime);
            this.Controls.Add(this.label_date);
            this.Controls.Add(this.label_refno);
            this.Controls.Add(this.label_ref);
            this.Controls.Add(this.label_title);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "BGDATA";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Background Data";
            this.Load += new EventHandler(this.BGDATA_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

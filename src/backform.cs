/*
 * Turns the uploaded text into the shared DataTable and hands control to a new Overview. On Shown,
 * records are parsed only while DDS_upload.onetimeload is set, and the flag is then cleared so
 * later shows reuse dt1. The fields are static so other forms read them directly.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DDS_faultlist1
{
    /// <summary>
    /// Loads DDS_upload.file_text into dt1 and opens the Overview. Each record is one start
    /// character, then the fields whose widths file_format_size lists: loco number (hex), date and
    /// time (ddMMyyHHmmss), four background data words (hex).
    /// </summary>
    public class backform : System.Windows.Forms.Form
    {
        public static DataTable dt1;
        /// <summary>
        /// Widths in characters, in file order. Their sum plus the start character, 1 + 32 = 33, is
        /// the record length.
        /// </summary>
        public static int[] file_format_size = { 4, 12, 4, 4, 4, 4 };
        public static int number_of_records;

        public backform()
        {
            this.InitializeComponent();
        }

        private void backform_Shown(object sender, EventArgs e)
        {
            if (DDS_upload.onetimeload)
            {
                load_records();
                DDS_upload.onetimeload = false;
            }
            Overview frmoverview = new Overview();
            frmoverview.Show();
            // Owner must be set before Show, as the tests do with the upload screen. The owner is
            // hidden, not closed.
            this.Owner.Visible = false;
            this.Visible = false;
        }

        /// <summary>
        /// Columns: Ref_No, one for each field of file_format_size, then Date_Time. A trailing
        /// partial record is left out.
        /// </summary>
        private void load_records()
        {
            dt1 = new DataTable();
            dt1.Columns.Add("Ref_No", typeof(int));
            dt1.Columns.Add("Loco_No", typeof(int));
            dt1.Columns.Add("Event_Date_Time", typeof(string));
            for (int field = 2; field < file_format_size.Length; field++)
            {
                dt1.Columns.Add("Data_" + (field - 1), typeof(int));
            }
            dt1.Columns.Add("Date_Time", typeof(DateTime));

            int record_length = 1 + file_format_size.Sum();
            number_of_records = DDS_upload.file_text.Length / record_length;
            for (int record = 0; record < number_of_records; record++)
            {
                DataRow row = dt1.NewRow();
                row[0] = record + 1;
                /// <summary>
                /// The +1 skips the start character: record index 1 begins at 33, and its loco
                /// number is read from 34.
                /// </summary>
                int position = record * record_length + 1;
                for (int field = 0; field < file_format_size.Length; field++)
                {
                    string text = DDS_upload.file_text.Substring(position, file_format_size[field]);
                    position += file_format_size[field];
                    if (field == 1)
                    {
                        // For example, 140324083015 reads as day 14, month 03, year 24, 08:30:15.
                        // Text that does not match throws FormatException.
                        DateTime date_time = DateTime.ParseExact(text, "ddMMyyHHmmss", CultureInfo.InvariantCulture);
                        row[2] = date_time.ToString();
                        row[dt1.Columns.Count - 1] = date_time;
                    }
                    else
                    {
                        // Field f goes to column f + 1, so fields 2 to 5 fill Data_1 to Data_4;
                        // 00FF becomes 255. Non-hex text throws FormatException.
                        row[field + 1] = int.Parse(text, NumberStyles.HexNumber);
                    }
                }
                dt1.Rows.Add(row);
            }
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // backform
            // 
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Name = "backform";
            this.Text = "backform";
            this.Shown += new System.EventHandler(this.backform_Shown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

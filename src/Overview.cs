/*
 * Shows the shared record table backform.dt1 in a read-only grid and narrows it with stacked row
 * filters on reference number and on time of day. Each filter is ANDed onto the one below it and
 * stored in filter_text. Its kind goes into flag_index, and the depth is kept in flag_filter. Back
 * Filter pops one level, and List all Events drops back to depth 0. After each change the count
 * and first and last date labels are refreshed from the visible rows. The selected row's values
 * are copied into static fields before a BGDATA window is shown, and the visible rows can be saved
 * as CSV or printed as a grid image.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DDS_faultlist1
{
    public class Overview : Form
    {   //declaration of variables starts
        /// <summary>
        /// readref, readref1 and readDate are static and are written just before a BGDATA window is
        /// shown. They hold column 0 of the selected row, its 1-based position in the current
        /// filtered view, and its column 2.
        /// </summary>
        public static string readref;
        public static string readtime;
        public static string readDate;
        public static string readMVB;
        public static string readFaultNo;
        public static string readFaultmsg;
        public static string readPR;
        public static string readSS;
        public static string readENV;
        public static string readDS;
        /// <summary>
        /// Holds the constructor's row count text, taken before any filter is applied.
        /// </summary>
        public static string readcount;
        public static string readsr;
        public static string readsr1;
        public static string readref1;
        public static string readsignalname;
        public static string SelectRepair;
        public static bool goprocbutton;
        public static bool gofaultmsgbutton;
        public static bool gopriorbutton;
        public static bool gosubsysbutton;
        /// <summary>
        /// Set to true once a reference filter has been applied; nothing in this form sets it back
        /// to false.
        /// </summary>
        public static bool gorefbutton;
        /// <summary>
        /// Set to true by the constructor.
        /// </summary>
        public static bool overview_loaded;
        public static bool timergoproc;
        public StreamReader streamToPrint;
        public Font printFont;
        /// <summary>
        /// Current filter depth. 0 means no filter. Each successful ref or time filter adds 1, and
        /// Back Filter subtracts 1 but never goes below 0. It indexes filter_text and flag_index,
        /// which hold 10 entries each.
        /// </summary>
        public int flag_filter;
        /// <summary>
        /// Bounds of the last time filter, both placed on the first record's date.
        /// </summary>
        public DateTime time1;
        public DateTime time2;
        /// <summary>
        /// Bounds of the last reference filter, parsed from the two text boxes.
        /// </summary>
        public int index_start;
        public int index_end;
        public string filter_temp_string;
        /// <summary>
        /// filter_text[n] is the full RowFilter string in force at depth n. Slot 0 stays null, so
        /// returning to depth 0 clears the filter.
        /// </summary>
        public string[] filter_text = new string[10];
        /// <summary>
        /// flag_index[n] records which filter made depth n: 1 for reference and 2 for time. Back
        /// Filter reads it to re-enable the matching inputs. Slots are overwritten but never reset.
        /// </summary>
        public int[] flag_index = new int[10];
        //declaration of variables ends

        private IContainer components;
        private DataSet dsContacts;
        private Label label1;
        private Label label2;
        private Label label3;
        private CheckedListBox cl_processor;
        private Label label4;
        private Label label5;
        private Label label6;
        private CheckedListBox cl_faultmsg;
        private CheckedListBox cl_SubSys;
        private Label label7;
        private CheckedListBox cl_priority;
        private Label Priority;
        private Label label8;
        private Label label9;
        private Label label10;
        private CheckedListBox cl_start;
        private CheckedListBox cl_End;
        private Label label11;
        private TextBox textStartRef;
        private Label label12;
        private Label label13;
        private TextBox textStopRef;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label first_date;
        private Label last_date;
        private Label first_time;
        private Label last_time;
        private Label label_time;
        private Label Loco_No;
        private Label Loco_Shed;
        private Label vehid;
        private Button but_list_date;
        private Label label18;
        private Label label19;
        private Label label20;
        private Button but_back;
        private Button but_exit;
        private Button but_bgdata;
        private CheckedListBox cl_backfilter;
        private TextBox textBackdata;
        private Button but_prnt;
        private Button but_prnt2txt;
        private Button but_ListDDS;
        private Button button_Repair;
        private Button but_viewstat;
        public DataGridView dglist;
        public DataSet ds;
        public Button butt_backfilter;
        private Label label_filename;
        private SaveFileDialog saveFileDialog1;
        public Label Count;
        public Button but_go_faultmsg;
        public Button but_ss;
        public Button but_priority;
        public Button butt_Go_Ref;
        public Button GO_PROC;
        private System.Windows.Forms.Timer timer1;
        private ProgressBar progressBar1;
        private Label back_filter_label;
        private Label label17;
        private PrintDocument printDocument_overview;
        private PrintDialog printDialog_Overview;
        private DateTimePicker dateTimePicker1;
        private DateTimePicker dateTimePicker2;

        public Overview()
        {
            // Must run first, because every following line reads or sets controls created there.
            InitializeComponent();
            filter_text[0] = null;
            overview_loaded = true;
            // Binding a DataTable shows its DefaultView, which is the view later narrowed through
            // RowFilter.
            dglist.DataSource = backform.dt1;
            dglist.Columns[0].Width = 80;
            dglist.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dglist.Columns[1].Width = 100;
            dglist.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dglist.Columns[2].Width = 150;
            dglist.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //hide the remaining data columns
            for (int col = 3; col <= backform.file_format_size.Count() + 1; col++)
            {
                // Hides columns 3 through file_format_size.Count() + 1, so only the first three
                // columns stay visible. dt1 must have at least that many columns, or the column
                // index throws.
                dglist.Columns[col].Visible = false;
            }
            Loco_No.Text = DDS_upload.readlocono;
            Loco_Shed.Text = DDS_upload.locoshed;
            vehid.Text = DDS_upload.locoidentifier;
            label_time.Text = Login.time_date;
            // This line and the first and last date reads below need at least one row; an empty
            // table gives index -1 and throws.
            dglist.Rows[dglist.Rows.Count - 1].Cells[0].Selected = true;
            Count.Text = Convert.ToString(dglist.Rows.Count);
            readcount = Count.Text;
            first_date.Text = Convert.ToString(dglist.Rows[0].Cells[2].Value);
            last_date.Text = Convert.ToString(dglist.Rows[dglist.Rows.Count - 1].Cells[2].Value);
            // Fills the hidden cl_start list with the column 2 value of every row.
            for (int row = 0; row < dglist.Rows.Count; row++)
            {
                cl_start.Items.Add(dglist.Rows[row].Cells[2].Value);
            }
        }

        public void dglist_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            readref = dglist.CurrentRow.Cells[0].Value.ToString();
            // This is the position in the current view, not the Ref value. For example, the third
            // visible row gives "3" whatever its reference is.
            readref1 = Convert.ToString(dglist.CurrentRow.Index + 1);
            readDate = dglist.CurrentRow.Cells[2].Value.ToString();
            BGDATA bgWindow = new BGDATA();
            bgWindow.Show();
            // Hides this form instead of closing it, so the instance and its filter state stay
            // alive.
            this.Visible = false;
        }

        private void cl_start_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each selection change while any item is checked appends the whole cl_start list to
            // cl_End again, so cl_End grows by the full list on every change.
            if (cl_start.CheckedItems.Count != 0)
            {
                for (int item = 0; item < cl_start.Items.Count; item++)
                {
                    cl_End.Items.Add(cl_start.Items[item]);
                }
            }
        }

        private void but_back_Click(object sender, EventArgs e)
        {
            DDS_upload uploadWindow = new DDS_upload();
            uploadWindow.Show();
            // The Overview instance is only hidden and stays in memory behind the new upload
            // window.
            this.Visible = false;
        }

        private void but_exit_Click(object sender, EventArgs e)
        {
            // Ends the message loop for all open forms.
            Application.Exit();
        }

        private void dglist_SelectionChanged(object sender, EventArgs e)
        {
            // The leading space matters, because but_bgdata_Click compares against exactly "
            // next". Together with the reset there, each selection change allows one BGDATA window
            // from the button.
            textBackdata.Text = " next";
        }

        private void but_bgdata_Click(object sender, EventArgs e)
        {
            BGDATA checkWindow = new BGDATA();
            // This BGDATA instance is created only to read textBox3 and is never shown. An empty
            // view has no current row, so nothing opens.
            if (dglist.CurrentRow != null && (textBackdata.Text == " next" || checkWindow.textBox3.Text == "Next"))
            {
                BGDATA bgWindow = new BGDATA();
                readref = dglist.CurrentRow.Cells[0].Value.ToString();
                readref1 = Convert.ToString(dglist.CurrentRow.Index + 1);
                readDate = dglist.CurrentRow.Cells[2].Value.ToString();
                bgWindow.Show();
                // Clearing the gate means another click on the same row opens nothing, unless the
                // selection changes or the textBox3 check passes.
                textBackdata.Text = " ";
            }
        }

        private void butt_Go_Ref_Click(object sender, EventArgs e)
        {
            // The checks run in order: blank, numeric, start not above stop, then range. Each
            // failure returns before any state changes, so the locking code after the chain runs
            // only on success.
            if (textStartRef.Text != "" && textStopRef.Text != "")
            {
                if (!int.TryParse(textStartRef.Text, out _) || !int.TryParse(textStopRef.Text, out _))
                {
                    MessageBox.Show("Enter Numeric Value!!!");
                    return;
                }
                else if (int.Parse(textStartRef.Text) > int.Parse(textStopRef.Text))
                {
                    // Equal start and stop values pass this check and select a single reference.
                    MessageBox.Show("Stop Reference Should be Greater Than Start Reference");
                    return;
                }
                else if (int.Parse(textStartRef.Text) < int.Parse(backform.dt1.Rows[0][0].ToString()) || int.Parse(textStopRef.Text) > int.Parse(backform.dt1.Rows[backform.number_of_records - 1][0].ToString()))
                {
                    // The bounds are Ref values from the first row and row number_of_records - 1
                    // of dt1, not from the filtered view. With references 1 to 500, the ranges
                    // 0–10 and 490–501 both stop here.
                    MessageBox.Show("Index out of range");
                    return;
                }
                else
                {
                    index_start = int.Parse(textStartRef.Text);
                    index_end = int.Parse(textStopRef.Text);
                    if (flag_filter > 0)
                    {
                        // On top of an existing filter, the new range is ANDed onto the current
                        // level's string, so it narrows the rows already shown.
                        filter_temp_string = filter_text[flag_filter] + " AND [Ref_No] >=" + index_start + "AND [Ref_No] <=" + index_end;
                    }
                    else
                    {
                        filter_temp_string = "[Ref_No] >=" + index_start + "AND [Ref_No] <=" + index_end;
                    }
                    // The depth rises before storing, so slot 0 is never written and keeps its
                    // null value.
                    flag_filter++;
                    flag_index[flag_filter] = 1;
                    filter_text[flag_filter] = filter_temp_string;
                    (dglist.DataSource as DataTable).DefaultView.RowFilter = filter_temp_string;
                    butt_backfilter.Enabled = true;
                    but_ListDDS.Enabled = true;
                    progressBar1.Visible = true;
                    // Moves the bar from its default 0 to its default Maximum of 100, so the check
                    // further down hides it again at once.
                    progressBar1.Increment(100);
                }
                // An empty result leaves no row to select, so the labels show 0 and NA instead.
                if (dglist.Rows.Count > 0)
                {
                    dglist.Rows[dglist.Rows.Count - 1].Cells[0].Selected = true;
                    Count.Text = Convert.ToString(dglist.Rows.Count);
                    first_date.Text = Convert.ToString(dglist.Rows[0].Cells[2].Value);
                    last_date.Text = Convert.ToString(dglist.Rows[dglist.Rows.Count - 1].Cells[2].Value);
                }
                else
                {
                    Count.Text = "0";
                    first_date.Text = "NA";
                    last_date.Text = "NA";
                }
                // The reference inputs stay locked until Back Filter or List all Events re-enables
                // them.
                butt_Go_Ref.Enabled = false;
                butt_backfilter.Enabled = true;
                butt_backfilter.Text = "Back Filter";
                textStartRef.Enabled = false;
                textStopRef.Enabled = false;
                gorefbutton = true;
                if (progressBar1.Value == progressBar1.Maximum)
                {
                    progressBar1.Hide();
                }
            }
            else
            {
                MessageBox.Show("Ref No value cannot be blank!!!");
            }
        }

        private void but_ListDDS_Click(object sender, EventArgs e)
        {
            if (but_ListDDS.Enabled)
            {
                (dglist.DataSource as DataTable).DefaultView.RowFilter = null;
                // Clears the view back to all records and re-enables both inputs. flag_filter goes
                // back to 0, the base level, so the next filter starts from every record.
                flag_filter = 0;
                textStartRef.Clear();
                textStopRef.Clear();
                dateTimePicker1.Value = DateTime.Now;
                dateTimePicker2.Value = DateTime.Now;
                // With the filter cleared, the view is the full table, which the constructor
                // already required to have rows.
                dglist.Rows[dglist.Rows.Count - 1].Cells[0].Selected = true;
                Count.Text = Convert.ToString(dglist.Rows.Count);
                first_date.Text = Convert.ToString(dglist.Rows[0].Cells[2].Value);
                last_date.Text = Convert.ToString(dglist.Rows[dglist.Rows.Count - 1].Cells[2].Value);
                // Back Filter is left disabled and blank at depth 0, the same state
                // butt_backfilter_Click_1 leaves when it reaches depth 0.
                butt_backfilter.Enabled = false;
                butt_backfilter.Text = "";
                but_list_date.Enabled = true;
                butt_Go_Ref.Enabled = true;
                dateTimePicker1.Enabled = true;
                dateTimePicker2.Enabled = true;
                textStartRef.Enabled = true;
                textStopRef.Enabled = true;
                but_ListDDS.Enabled = false;
            }
        }

        private void but_viewstat_Click(object sender, EventArgs e)
        {
            Statcs statWindow = new Statcs();
            statWindow.Show();
            this.Visible = false;
        }

        private void but_prnt2txt_Click(object sender, EventArgs e)
        {
            // The suggested file name comes from DDS_upload.filename, passed through the hidden
            // label_filename.
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.InitialDirectory = "c:\\";
            saveDialog.RestoreDirectory = true;
            label_filename.Text = DDS_upload.filename;
            saveDialog.FileName = label_filename.Text;
            saveDialog.Filter = "csv files (*.csv)|*.csv";
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                Stream stream = saveDialog.OpenFile();
                StreamWriter writer = new StreamWriter(stream);
                //header line
                for (int col = 0; col < dglist.Columns.Count - 1; col++)
                {
                    // The loop stops before the last grid column, so that column is left out of
                    // both the header and the rows; hidden columns are still written. With 6
                    // columns, columns 0 to 4 are written and commas follow columns 0 to 3.
                    writer.Write(dglist.Columns[col].Name);
                    if (col < dglist.Columns.Count - 2)
                    {
                        writer.Write(",");
                    }
                }
                writer.Write(writer.NewLine);
                //data lines
                foreach (DataGridViewRow row in dglist.Rows)
                {
                    // dglist.Rows holds only the rows that pass the current RowFilter, so the file
                    // matches the filtered view.
                    for (int col = 0; col < dglist.Columns.Count - 1; col++)
                    {
                        // A DBNull cell writes nothing, but its separating comma still follows,
                        // which keeps later fields in their columns.
                        if (!Convert.IsDBNull(row.Cells[col].Value))
                        {
                            string cellText = row.Cells[col].Value.ToString();
                            // A value containing a comma is wrapped in double quotes so that it
                            // stays one CSV field.
                            if (cellText.Contains(','))
                            {
                                cellText = string.Format("\"{0}\"", cellText);
                                writer.Write(cellText);
                            }
                            else
                            {
                                writer.Write(row.Cells[col].Value.ToString());
                            }
                        }
                        if (col < dglist.Columns.Count - 2)
                        {
                            writer.Write(",");
                        }
                    }
                    writer.Write(writer.NewLine);
                }
                writer.Close();
            }
        }

        private void but_list_date_Click(object sender, EventArgs e)
        {
            // Only the time of day from each picker is used. It is joined to the text before the
            // first space of the first record's column 2, so both bounds fall on that record's
            // date. For example, a picker set to 08:15:00 gives that date at 08:15:00.
            if (dateTimePicker1.Value > dateTimePicker2.Value)
            {
                MessageBox.Show("From Time Should be less than To Time");
                return;
            }
            string firstRecordTime = backform.dt1.Rows[0][2].ToString();
            string[] dateParts = firstRecordTime.Split(' ');
            time1 = Convert.ToDateTime(dateParts[0] + " " + dateTimePicker1.Value.TimeOfDay.ToString());
            time2 = Convert.ToDateTime(dateParts[0] + " " + dateTimePicker2.Value.TimeOfDay.ToString());
            // The bounds are checked against the column at index file_format_size.Count() + 1 of
            // the first and last records. If records run from 07:00:00 to 09:00:00, a range from
            // 06:30:00 to 08:00:00 is rejected.
            if (time1 < Convert.ToDateTime(backform.dt1.Rows[0][backform.file_format_size.Count() + 1]) || time2 > Convert.ToDateTime(backform.dt1.Rows[backform.number_of_records - 1][backform.file_format_size.Count() + 1]))
            {
                MessageBox.Show("Time Outside Range");
                return;
            }
            if (flag_filter > 0)
            {
                // The # delimiters and the invariant MM/dd/yyyy format are how DataColumn
                // expressions read date literals, whatever the machine culture.
                filter_temp_string = filter_text[flag_filter] + " AND Date_Time >= #" + time1.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "# AND Date_Time <= #" + time2.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            }
            else
            {
                filter_temp_string = "Date_Time >= #" + time1.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "# AND Date_Time <= #" + time2.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            }
            flag_filter++;
            // Marks the new level as a time filter, so Back Filter re-enables the time inputs when
            // it removes this level.
            flag_index[flag_filter] = 2;
            filter_text[flag_filter] = filter_temp_string;
            (dglist.DataSource as DataTable).DefaultView.RowFilter = filter_temp_string;
            but_ListDDS.Enabled = true;
            butt_backfilter.Enabled = true;
            butt_backfilter.Text = "Back Filter";
            dateTimePicker1.Enabled = false;
            dateTimePicker2.Enabled = false;
            but_list_date.Enabled = false;
            // Returns after filling the labels, so the lines that follow run only for an empty
            // result.
            if (dglist.Rows.Count > 0)
            {
                dglist.Rows[dglist.Rows.Count - 1].Cells[0].Selected = true;
                Count.Text = Convert.ToString(dglist.Rows.Count);
                first_date.Text = Convert.ToString(dglist.Rows[0].Cells[2].Value);
                last_date.Text = Convert.ToString(dglist.Rows[dglist.Rows.Count - 1].Cells[2].Value);
                return;
            }
            Count.Text = "0";
            first_date.Text = "NA";
            last_date.Text = "NA";
        }

        private void but_prnt_Click(object sender, EventArgs e)
        {
            printDialog_Overview.AllowSomePages = true;
            printDialog_Overview.ShowHelp = true;
            if (printDialog_Overview.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Builds a fresh PrintDocument bound to the page handler below. Since HasMorePages is
            // never set, it prints a single page.
            PrintDocument document = new PrintDocument();
            document.PrintPage += new PrintPageEventHandler(printDocument_overview_PrintPage);
            document.Print();
        }

        private void printDocument_overview_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The grid is captured at its on-screen size, so only the rows scrolled into view
            // appear, drawn at the page's top-left corner.
            Bitmap gridImage = new Bitmap(dglist.Width, dglist.Height);
            dglist.DrawToBitmap(gridImage, new Rectangle(0, 0, dglist.Width, dglist.Height));
            e.Graphics.DrawImage(gridImage, 0, 0);
        }

        private void butt_backfilter_Click_1(object sender, EventArgs e)
        {
            // flag_index at the current depth tells which filter is being removed, so the matching
            // inputs are re-enabled. The else branch covers depth 0, whose slot is never written.
            if (flag_index[flag_filter] == 2)
            {
                dateTimePicker1.Enabled = true;
                dateTimePicker2.Enabled = true;
                but_list_date.Enabled = true;
                but_ListDDS.Enabled = true;
            }
            else if (flag_index[flag_filter] == 1)
            {
                textStartRef.Enabled = true;
                textStopRef.Enabled = true;
                butt_Go_Ref.Enabled = true;
                but_ListDDS.Enabled = true;
            }
            else
            {
                dateTimePicker1.Enabled = true;
                dateTimePicker2.Enabled = true;
                but_list_date.Enabled = true;
                textStartRef.Enabled = true;
                textStopRef.Enabled = true;
                butt_Go_Ref.Enabled = true;
                but_ListDDS.Enabled = false;
            }
            // Pops one level. For example, a ref filter and then a time filter leave depth 2 with
            // flag_index[2] = 2. The first click re-enables the time inputs and restores
            // filter_text[1], the ref-only filter. A second click re-enables the ref inputs and
            // restores filter_text[0], which is null, so all records show.
            flag_filter = Math.Max(flag_filter - 1, 0);
            (dglist.DataSource as DataTable).DefaultView.RowFilter = filter_text[flag_filter];
            textStartRef.Clear();
            textStopRef.Clear();
            dateTimePicker1.Value = DateTime.Now;
            dateTimePicker2.Value = DateTime.Now;
            // The restored view may be empty, as after a time filter that matched no record.
            if (dglist.Rows.Count > 0)
            {
                dglist.Rows[dglist.Rows.Count - 1].Cells[0].Selected = true;
                Count.Text = Convert.ToString(dglist.Rows.Count);
                first_date.Text = Convert.ToString(dglist.Rows[0].Cells[2].Value);
                last_date.Text = Convert.ToString(dglist.Rows[dglist.Rows.Count - 1].Cells[2].Value);
            }
            else
            {
                Count.Text = "0";
                first_date.Text = "NA";
                last_date.Text = "NA";
            }
            // At depth 0 there is nothing left to pop, so both the back and list buttons are
            // turned off.
            if (flag_filter == 0)
            {
                butt_backfilter.Enabled = false;
                butt_backfilter.Text = "";
                but_ListDDS.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns timer1, so the timer is disposed together with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control and wires the grid, list and button events to the
        /// handlers above. Several lists, buttons and labels start hidden, and butt_backfilter
        /// starts disabled until a filter exists.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dglist = new DataGridView();
            this.dsContacts = new DataSet();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.cl_processor = new CheckedListBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.cl_faultmsg = new CheckedListBox();
            this.cl_SubSys = new CheckedListBox();
            this.label7 = new Label();
            this.cl_priority = new CheckedListBox();
            this.Priority = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.cl_start = new CheckedListBox();
            this.cl_End = new CheckedListBox();
            this.label11 = new Label();
            this.textStartRef = new TextBox();
            this.label12 = new Label();
            this.label13 = new Label();
            this.textStopRef = new TextBox();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.Count = new Label();
            this.first_date = new Label();
            this.last_date = new Label();
            this.first_time = new Label();
            this.last_time = new Label();
            this.label_time = new Label();
            this.Loco_No = new Label();
            this.Loco_Shed = new Label();
            this.vehid = new Label();
            this.label18 = new Label();
            this.label19 = new Label();
            this.label20 = new Label();
            this.cl_backfilter = new CheckedListBox();
            this.textBackdata = new TextBox();
            this.ds = new DataSet();
            this.label_filename = new Label();
            this.saveFileDialog1 = new SaveFileDialog();
            this.but_viewstat = new Button();
            this.button_Repair = new Button();
            this.but_ListDDS = new Button();
            this.but_prnt2txt = new Button();
            this.but_prnt = new Button();
            this.butt_Go_Ref = new Button();
            this.but_bgdata = new Button();
            this.but_exit = new Button();
            this.but_back = new Button();
            this.but_list_date = new Button();
            this.butt_backfilter = new Button();
            this.but_priority = new Button();
            this.but_ss = new Button();
            this.but_go_faultmsg = new Button();
            this.GO_PROC = new Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.progressBar1 = new ProgressBar();
            this.back_filter_label = new Label();
            this.label17 = new Label();
            this.printDocument_overview = new PrintDocument();
            this.printDialog_Overview = new PrintDialog();
            this.dateTimePicker1 = new DateTimePicker();
            this.dateTimePicker2 = new DateTimePicker();
            ((ISupportInitialize)(this.dglist)).BeginInit();
            ((ISupportInitialize)(this.dsContacts)).BeginInit();
            ((ISupportInitialize)(this.ds)).BeginInit();
            this.SuspendLayout();
            // 
            // dglist
            // 
            this.dglist.AccessibleDescription = "";
            this.dglist.AccessibleName = "";
            this.dglist.AllowUserToAddRows = false;
            this.dglist.AllowUserToDeleteRows = false;
            this.dglist.AllowUserToResizeColumns = false;
            this.dglist.AllowUserToResizeRows = false;
            this.dglist.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dglist.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dglist.BackgroundColor = Color.White;
            this.dglist.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dglist.ColumnHeadersVisible = false;
            this.dglist.Cursor = Cursors.Default;
            this.dglist.Location = new Point(7, 58);
            this.dglist.MultiSelect = false;
            this.dglist.Name = "dglist";
            this.dglist.ReadOnly = true;
            this.dglist.RowHeadersVisible = false;
            this.dglist.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dglist.Size = new Size(369, 416);
            this.dglist.TabIndex = 0;
            this.dglist.CellDoubleClick += new DataGridViewCellEventHandler(this.dglist_CellDoubleClick);
            this.dglist.SelectionChanged += new EventHandler(this.dglist_SelectionChanged);
            // 
            // dsContacts
            // 
            this.dsContacts.DataSetName = "NewDataSet";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Georgia", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(109, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(168, 18);
            this.label1.TabIndex = 2;
            this.label1.Text = "Event Data Overview";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(467, 589);
            this.label2.Name = "label2";
            this.label2.Size = new Size(133, 15);
            this.label2.TabIndex = 19;
            this.label2.Text = "Select a Processor";
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(634, 589);
            this.label3.Name = "label3";
            this.label3.Size = new Size(157, 15);
            this.label3.TabIndex = 20;
            this.label3.Text = "Select a fault message";
            this.label3.Visible = false;
            // 
            // cl_processor
            // 
            this.cl_processor.CheckOnClick = true;
            this.cl_processor.FormattingEnabled = true;
            this.cl_processor.Location = new Point(641, 617);
            this.cl_processor.Name = "cl_processor";
            this.cl_processor.Size = new Size(99, 49);
            this.cl_processor.TabIndex = 21;
            this.cl_processor.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Georgia", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Red;
            this.label4.Location = new Point(482, 7);
            this.label4.Name = "label4";
            this.label4.Size = new Size(71, 16);
            this.label4.TabIndex = 22;
            this.label4.Text = "Loco No.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Georgia", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Red;
            this.label5.Location = new Point(482, 32);
            this.label5.Name = "label5";
            this.label5.Size = new Size(82, 16);
            this.label5.TabIndex = 23;
            this.label5.Text = "Loco Shed";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Georgia", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Red;
            this.label6.Location = new Point(672, 9);
            this.label6.Name = "label6";
            this.label6.Size = new Size(82, 16);
            this.label6.TabIndex = 24;
            this.label6.Text = "Vehicle Id";
            // 
            // cl_faultmsg
            // 
            this.cl_faultmsg.CheckOnClick = true;
            this.cl_faultmsg.FormattingEnabled = true;
            this.cl_faultmsg.Location = new Point(819, 617);
            this.cl_faultmsg.Name = "cl_faultmsg";
            this.cl_faultmsg.Size = new Size(101, 49);
            this.cl_faultmsg.TabIndex = 25;
            this.cl_faultmsg.Visible = false;
            // 
            // cl_SubSys
            // 
            this.cl_SubSys.CheckOnClick = true;
            this.cl_SubSys.FormattingEnabled = true;
            this.cl_SubSys.Location = new Point(641, 704);
            this.cl_SubSys.Name = "cl_SubSys";
            this.cl_SubSys.Size = new Size(96, 49);
            this.cl_SubSys.TabIndex = 29;
            this.cl_SubSys.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(625, 681);
            this.label7.Name = "label7";
            this.label7.Size = new Size(144, 15);
            this.label7.TabIndex = 30;
            this.label7.Text = "Select a Sub System";
            this.label7.Visible = false;
            // 
            // cl_priority
            // 
            this.cl_priority.CheckOnClick = true;
            this.cl_priority.FormattingEnabled = true;
            this.cl_priority.Location = new Point(819, 704);
            this.cl_priority.Name = "cl_priority";
            this.cl_priority.Size = new Size(101, 49);
            this.cl_priority.TabIndex = 31;
            this.cl_priority.Visible = false;
            // 
            // Priority
            // 
            this.Priority.AutoSize = true;
            this.Priority.BackColor = Color.Transparent;
            this.Priority.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Priority.Location = new Point(826, 681);
            this.Priority.Name = "Priority";
            this.Priority.Size = new Size(104, 15);
            this.Priority.TabIndex = 32;
            this.Priority.Text = "Select Priority";
            this.Priority.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(496, 139);
            this.label8.Name = "label8";
            this.label8.Size = new Size(219, 15);
            this.label8.TabIndex = 33;
            this.label8.Text = "Select Start Time and End Time";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.FromArgb(64, 0, 0);
            this.label9.Location = new Point(449, 158);
            this.label9.Name = "label9";
            this.label9.Size = new Size(77, 15);
            this.label9.TabIndex = 34;
            this.label9.Text = "Start Time";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.FromArgb(64, 0, 0);
            this.label10.Location = new Point(638, 158);
            this.label10.Name = "label10";
            this.label10.Size = new Size(70, 15);
            this.label10.TabIndex = 35;
            this.label10.Text = "End Time";
            // 
            // cl_start
            // 
            this.cl_start.CheckOnClick = true;
            this.cl_start.FormattingEnabled = true;
            this.cl_start.Location = new Point(340, 585);
            this.cl_start.Name = "cl_start";
            this.cl_start.Size = new Size(177, 94);
            this.cl_start.TabIndex = 36;
            this.cl_start.Visible = false;
            this.cl_start.SelectedIndexChanged += new EventHandler(this.cl_start_SelectedIndexChanged);
            // 
            // cl_End
            // 
            this.cl_End.CheckOnClick = true;
            this.cl_End.FormattingEnabled = true;
            this.cl_End.Location = new Point(26, 603);
            this.cl_End.Name = "cl_End";
            this.cl_End.Size = new Size(175, 94);
            this.cl_End.TabIndex = 37;
            this.cl_End.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(502, 295);
            this.label11.Name = "label11";
            this.label11.Size = new Size(192, 15);
            this.label11.TabIndex = 38;
            this.label11.Text = "Enter Start and End Ref No.";
            // 
            // textStartRef
            // 
            this.textStartRef.Location = new Point(540, 343);
            this.textStartRef.Name = "textStartRef";
            this.textStartRef.Size = new Size(39, 20);
            this.textStartRef.TabIndex = 39;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.FromArgb(64, 0, 0);
            this.label12.Location = new Point(496, 343);
            this.label12.Name = "label12";
            this.label12.Size = new Size(40, 15);
            this.label12.TabIndex = 40;
            this.label12.Text = "Start";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new Point(594, 343);
            this.label13.Name = "label13";
            this.label13.Size = new Size(39, 15);
            this.label13.TabIndex = 41;
            this.label13.Text = "Stop";
            // 
            // textStopRef
            // 
            this.textStopRef.Location = new Point(639, 341);
            this.textStopRef.Name = "textStopRef";
            this.textStopRef.Size = new Size(38, 20);
            this.textStopRef.TabIndex = 42;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = Color.Transparent;
            this.label14.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new Point(45, 541);
            this.label14.Name = "label14";
            this.label14.Size = new Size(57, 15);
            this.label14.TabIndex = 43;
            this.label14.Text = "Count :";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new Point(45, 556);
            this.label15.Name = "label15";
            this.label15.Size = new Size(123, 15);
            this.label15.TabIndex = 45;
            this.label15.Text = "First occurence :";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = Color.Transparent;
            this.label16.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new Point(46, 585);
            this.label16.Name = "label16";
            this.label16.Size = new Size(119, 15);
            this.label16.TabIndex = 46;
            this.label16.Text = "Last occurence :";
            // 
            // Count
            // 
            this.Count.AutoSize = true;
            this.Count.BackColor = Color.Transparent;
            this.Count.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Count.ForeColor = Color.Blue;
            this.Count.Location = new Point(205, 541);
            this.Count.Name = "Count";
            this.Count.Size = new Size(49, 15);
            this.Count.TabIndex = 47;
            this.Count.Text = "Count";
            // 
            // first_date
            // 
            this.first_date.AutoSize = true;
            this.first_date.BackColor = Color.Transparent;
            this.first_date.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.first_date.ForeColor = Color.Blue;
            this.first_date.Location = new Point(205, 557);
            this.first_date.Name = "first_date";
            this.first_date.Size = new Size(42, 15);
            this.first_date.TabIndex = 48;
            this.first_date.Text = "Date ";
            // 
            // last_date
            // 
            this.last_date.AutoSize = true;
            this.last_date.BackColor = Color.Transparent;
            this.last_date.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.last_date.ForeColor = Color.Blue;
            this.last_date.Location = new Point(205, 586);
            this.last_date.Name = "last_date";
            this.last_date.Size = new Size(38, 15);
            this.last_date.TabIndex = 49;
            this.last_date.Text = "Date";
            // 
            // first_time
            // 
            this.first_time.AutoSize = true;
            this.first_time.BackColor = Color.Transparent;
            this.first_time.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.first_time.ForeColor = Color.Blue;
            this.first_time.Location = new Point(296, 557);
            this.first_time.Name = "first_time";
            this.first_time.Size = new Size(40, 15);
            this.first_time.TabIndex = 50;
            this.first_time.Text = "Time";
            this.first_time.Visible = false;
            // 
            // last_time
            // 
            this.last_time.AutoSize = true;
            this.last_time.BackColor = Color.Transparent;
            this.last_time.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.last_time.ForeColor = Color.Blue;
            this.last_time.Location = new Point(296, 585);
            this.last_time.Name = "last_time";
            this.last_time.Size = new Size(40, 15);
            this.last_time.TabIndex = 51;
            this.last_time.Text = "Time";
            this.last_time.Visible = false;
            // 
            // label_time
            // 
            this.label_time.AutoSize = true;
            this.label_time.BackColor = Color.Transparent;
            this.label_time.Location = new Point(337, 9);
            this.label_time.Name = "label_time";
            this.label_time.Size = new Size(30, 13);
            this.label_time.TabIndex = 52;
            this.label_time.Text = "Time";
            // 
            // Loco_No
            // 
            this.Loco_No.AutoSize = true;
            this.Loco_No.BackColor = Color.Transparent;
            this.Loco_No.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Loco_No.ForeColor = Color.FromArgb(0, 0, 192);
            this.Loco_No.Location = new Point(571, 7);
            this.Loco_No.Name = "Loco_No";
            this.Loco_No.Size = new Size(62, 15);
            this.Loco_No.TabIndex = 53;
            this.Loco_No.Text = "Loco No";
            // 
            // Loco_Shed
            // 
            this.Loco_Shed.AutoSize = true;
            this.Loco_Shed.BackColor = Color.Transparent;
            this.Loco_Shed.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Loco_Shed.ForeColor = Color.FromArgb(0, 0, 192);
            this.Loco_Shed.Location = new Point(571, 32);
            this.Loco_Shed.Name = "Loco_Shed";
            this.Loco_Shed.Size = new Size(78, 15);
            this.Loco_Shed.TabIndex = 54;
            this.Loco_Shed.Text = "Loco Shed";
            // 
            // vehid
            // 
            this.vehid.AutoSize = true;
            this.vehid.BackColor = Color.Transparent;
            this.vehid.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vehid.ForeColor = Color.FromArgb(0, 0, 192);
            this.vehid.Location = new Point(768, 10);
            this.vehid.Name = "vehid";
            this.vehid.Size = new Size(51, 15);
            this.vehid.TabIndex = 55;
            this.vehid.Text = "Veh id";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = Color.Transparent;
            this.label18.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = Color.Maroon;
            this.label18.Location = new Point(12, 40);
            this.label18.Name = "label18";
            this.label18.Size = new Size(55, 15);
            this.label18.TabIndex = 69;
            this.label18.Text = "Ref No.";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = Color.Transparent;
            this.label19.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = Color.Maroon;
            this.label19.Location = new Point(109, 40);
            this.label19.Name = "label19";
            this.label19.Size = new Size(62, 15);
            this.label19.TabIndex = 70;
            this.label19.Text = "Loco No";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = Color.Transparent;
            this.label20.Font = new Font("Lucida Bright", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = Color.Maroon;
            this.label20.Location = new Point(270, 40);
            this.label20.Name = "label20";
            this.label20.Size = new Size(87, 15);
            this.label20.TabIndex = 71;
            this.label20.Text = "Date    Time";
            // 
            // cl_backfilter
            // 
            this.cl_backfilter.CheckOnClick = true;
            this.cl_backfilter.FormattingEnabled = true;
            this.cl_backfilter.Items.AddRange(new object[] {
            "OK",
            "NOT OK"});
            this.cl_backfilter.Location = new Point(947, 631);
            this.cl_backfilter.Name = "cl_backfilter";
            this.cl_backfilter.Size = new Size(53, 34);
            this.cl_backfilter.TabIndex = 79;
            this.cl_backfilter.Visible = false;
            // 
            // textBackdata
            // 
            this.textBackdata.Location = new Point(366, 506);
            this.textBackdata.Name = "textBackdata";
            this.textBackdata.Size = new Size(10, 20);
            this.textBackdata.TabIndex = 82;
            this.textBackdata.Visible = false;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            // 
            // label_filename
            // 
            this.label_filename.AutoSize = true;
            this.label_filename.Location = new Point(12, 693);
            this.label_filename.Name = "label_filename";
            this.label_filename.Size = new Size(71, 13);
            this.label_filename.TabIndex = 88;
            this.label_filename.Text = "Savefilename";
            this.label_filename.Visible = false;
            // 
            // but_viewstat
            // 
            this.but_viewstat.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.but_viewstat.Image = Event_Record_1.Properties.Resources.statistics;
            this.but_viewstat.ImageAlign = ContentAlignment.TopCenter;
            this.but_viewstat.Location = new Point(751, 608);
            this.but_viewstat.Name = "but_viewstat";
            this.but_viewstat.Size = new Size(72, 75);
            this.but_viewstat.TabIndex = 87;
            this.but_viewstat.Text = "View Statistics";
            this.but_viewstat.TextAlign = ContentAlignment.BottomCenter;
            this.but_viewstat.UseVisualStyleBackColor = true;
            this.but_viewstat.Visible = false;
            this.but_viewstat.Click += new EventHandler(this.but_viewstat_Click);
            // 
            // button_Repair
            // 
            this.button_Repair.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button_Repair.Image = Event_Record_1.Properties.Resources.repair;
            this.button_Repair.ImageAlign = ContentAlignment.TopCenter;
            this.button_Repair.Location = new Point(757, 677);
            this.button_Repair.Name = "button_Repair";
            this.button_Repair.Size = new Size(56, 76);
            this.button_Repair.TabIndex = 86;
            this.button_Repair.Text = "Repair";
            this.button_Repair.TextAlign = ContentAlignment.BottomCenter;
            this.button_Repair.UseVisualStyleBackColor = true;
            this.button_Repair.Visible = false;
            // 
            // but_ListDDS
            // 
            this.but_ListDDS.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.but_ListDDS.Image = Event_Record_1.Properties.Resources.reload;
            this.but_ListDDS.ImageAlign = ContentAlignment.TopCenter;
            this.but_ListDDS.Location = new Point(423, 510);
            this.but_ListDDS.Name = "but_ListDDS";
            this.but_ListDDS.Size = new Size(56, 76);
            this.but_ListDDS.TabIndex = 85;
            this.but_ListDDS.Text = "List all Events";
            this.but_ListDDS.TextAlign = ContentAlignment.BottomCenter;
            this.but_ListDDS.UseVisualStyleBackColor = true;
            this.but_ListDDS.Click += new EventHandler(this.but_ListDDS_Click);
            // 
            // but_prnt2txt
            // 
            this.but_prnt2txt.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.but_prnt2txt.Image = Event_Record_1.Properties.Resources.PrintToText1;
            this.but_prnt2txt.ImageAlign = ContentAlignment.BottomCenter;
            this.but_prnt2txt.Location = new Point(547, 510);
            this.but_prnt2txt.Name = "but_prnt2txt";
            this.but_prnt2txt.Size = new Size(56, 75);
            this.but_prnt2txt.TabIndex = 84;
            this.but_prnt2txt.Text = "CSV File";
            this.but_prnt2txt.UseVisualStyleBackColor = true;
            this.but_prnt2txt.Click += new EventHandler(this.but_prnt2txt_Click);
            // 
            // but_prnt
            // 
            this.but_prnt.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.but_prnt.Image = Event_Record_1.Properties.Resources.printer1;
            this.but_prnt.Location = new Point(733, 513);
            this.but_prnt.Name = "but_prnt";
            this.but_prnt.Size = new Size(56, 75);
            this.but_prnt.TabIndex = 83;
            this.but_prnt.Text = "Print";
            this.but_prnt.TextAlign = ContentAlignment.BottomCenter;
            this.but_prnt.UseVisualStyleBackColor = true;
            this.but_prnt.Visible = false;
            this.but_prnt.Click += new EventHandler(this.but_prnt_Click);
            // 
            // butt_Go_Ref
            // 
            this.butt_Go_Ref.BackgroundImage = Event_Record_1.Properties.Resources.go2;
            this.butt_Go_Ref.Location = new Point(575, 386);
            this.butt_Go_Ref.Name = "butt_Go_Ref";
            this.butt_Go_Ref.Size = new Size(44, 45);
            this.butt_Go_Ref.TabIndex = 91;
            this.butt_Go_Ref.Click += new EventHandler(this.butt_Go_Ref_Click);
            // 
            // but_bgdata
            // 
            this.but_bgdata.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.but_bgdata.Image = Event_Record_1.Properties.Resources.background_data;
            this.but_bgdata.ImageAlign = ContentAlignment.TopCenter;
            this.but_bgdata.Location = new Point(485, 510);
            this.but_bgdata.Name = "but_bgdata";
            this.but_bgdata.Size = new Size(56, 77);
            this.but_bgdata.TabIndex = 78;
            this.but_bgdata.Text = "BkGnd Data";
            this.but_bgdata.TextAlign = ContentAlignment.BottomCenter;
            this.but_bgdata.UseVisualStyleBackColor = true;
            this.but_bgdata.Click += new EventHandler(this.but_bgdata_Click);
            // 
            // but_exit
            // 
            this.but_exit.BackColor = Color.Silver;
            this.but_exit.BackgroundImageLayout = ImageLayout.Center;
            this.but_exit.Font = new Font("Lucida Bright", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.but_exit.ForeColor = Color.Black;
            this.but_exit.Image = Event_Record_1.Properties.Resources.exit;
            this.but_exit.Location = new Point(671, 511);
            this.but_exit.Name = "but_exit";
            this.but_exit.Size = new Size(56, 77);
            this.but_exit.TabIndex = 77;
            this.but_exit.Text = "Exit";
            this.but_exit.TextAlign = ContentAlignment.BottomCenter;
            this.but_exit.UseVisualStyleBackColor = false;
            this.but_exit.Click += new EventHandler(this.but_exit_Click);
            // 
            // but_back
            // 
            this.but_back.BackColor = Color.Silver;
            this.but_back.BackgroundImageLayout = ImageLayout.Center;
            this.but_back.Font = new Font("Lucida Bright", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.but_back.Image = Event_Record_1.Properties.Resources.back2;
            this.but_back.Location = new Point(609, 510);
            this.but_back.Name = "but_back";
            this.but_back.Size = new Size(56, 78);
            this.but_back.TabIndex = 76;
            this.but_back.Text = "Back";
            this.but_back.TextAlign = ContentAlignment.BottomCenter;
            this.but_back.UseVisualStyleBackColor = false;
            this.but_back.Click += new EventHandler(this.but_back_Click);
            // 
            // but_list_date
            // 
            this.but_list_date.BackgroundImage = Event_Record_1.Properties.Resources.go2;
            this.but_list_date.Location = new Point(574, 224);
            this.but_list_date.Name = "but_list_date";
            this.but_list_date.Size = new Size(45, 45);
            this.but_list_date.TabIndex = 92;
            this.but_list_date.Click += new EventHandler(this.but_list_date_Click);
            // 
            // butt_backfilter
            // 
            this.butt_backfilter.BackgroundImage = Event_Record_1.Properties.Resources.back_filter;
            this.butt_backfilter.Enabled = false;
            this.butt_backfilter.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.butt_backfilter.Location = new Point(724, 323);
            this.butt_backfilter.Name = "butt_backfilter";
            this.butt_backfilter.Size = new Size(56, 54);
            this.butt_backfilter.TabIndex = 93;
            this.butt_backfilter.Click += new EventHandler(this.butt_backfilter_Click_1);
            // 
            // but_priority
            // 
            this.but_priority.Location = new Point(426, 608);
            this.but_priority.Name = "but_priority";
            this.but_priority.Size = new Size(75, 23);
            this.but_priority.TabIndex = 94;
            this.but_priority.Visible = false;
            // 
            // but_ss
            // 
            this.but_ss.Location = new Point(515, 608);
            this.but_ss.Name = "but_ss";
            this.but_ss.Size = new Size(75, 23);
            this.but_ss.TabIndex = 95;
            this.but_ss.Visible = false;
            // 
            // but_go_faultmsg
            // 
            this.but_go_faultmsg.Location = new Point(605, 607);
            this.but_go_faultmsg.Name = "but_go_faultmsg";
            this.but_go_faultmsg.Size = new Size(75, 23);
            this.but_go_faultmsg.TabIndex = 96;
            this.but_go_faultmsg.Visible = false;
            // 
            // GO_PROC
            // 
            this.GO_PROC.Location = new Point(698, 607);
            this.GO_PROC.Name = "GO_PROC";
            this.GO_PROC.Size = new Size(75, 23);
            this.GO_PROC.TabIndex = 97;
            this.GO_PROC.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(397, 463);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(435, 13);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 89;
            this.progressBar1.Visible = false;
            // 
            // back_filter_label
            // 
            this.back_filter_label.AutoSize = true;
            this.back_filter_label.Location = new Point(207, 603);
            this.back_filter_label.Name = "back_filter_label";
            this.back_filter_label.Size = new Size(84, 13);
            this.back_filter_label.TabIndex = 90;
            this.back_filter_label.Text = "back_filter_label";
            this.back_filter_label.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = Color.Transparent;
            this.label17.Font = new Font("Microsoft Sans Serif", 12F);
            this.label17.Location = new Point(560, 101);
            this.label17.Name = "label17";
            this.label17.Size = new Size(91, 20);
            this.label17.TabIndex = 98;
            this.label17.Text = "Data Filters";
            // 
            // printDocument_overview
            // 
            this.printDocument_overview.PrintPage += new PrintPageEventHandler(this.printDocument_overview_PrintPage);
            // 
            // printDialog_Overview
            // 
            this.printDialog_Overview.UseEXDialog = true;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "";
            this.dateTimePicker1.Format = DateTimePickerFormat.Time;
            this.dateTimePicker1.Location = new Point(452, 189);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowUpDown = true;
            this.dateTimePicker1.Size = new Size(101, 20);
            this.dateTimePicker1.TabIndex = 99;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = DateTimePickerFormat.Time;
            this.dateTimePicker2.Location = new Point(637, 189);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.ShowUpDown = true;
            this.dateTimePicker2.Size = new Size(108, 20);
            this.dateTimePicker2.TabIndex = 100;
            // 
            // Overview
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(255, 255, 192);
            this.BackgroundImage = Event_Record_1.Properties.Resources.train_engine_1462559039;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(844, 651);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.back_filter_label);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label_filename);
            this.Controls.Add(this.but_viewstat);
            this.Controls.Add(this.button_Repair);
            this.Controls.Add(this.but_ListDDS);
            this.Controls.Add(this.but_prnt2txt);
            this.Controls.Add(this.but_prnt);
            this.Controls.Add(this.textBackdata);
            this.Controls.Add(this.butt_Go_Ref);
            this.Controls.Add(this.cl_backfilter);
            this.Controls.Add(this.but_bgdata);
            this.Controls.Add(this.but_exit);
            this.Controls.Add(this.but_back);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.but_list_date);
            this.Controls.Add(this.butt_backfilter);
            this.Controls.Add(this.but_priority);
            this.Controls.Add(this.but_ss);
            this.Controls.Add(this.but_go_faultmsg);
            this.Controls.Add(this.GO_PROC);
            this.Controls.Add(this.vehid);
            this.Controls.Add(this.Loco_Shed);
            this.Controls.Add(this.Loco_No);
            this.Controls.Add(this.label_time);
            this.Controls.Add(this.last_time);
            this.Controls.Add(this.first_time);
            this.Controls.Add(this.last_date);
            this.Controls.Add(this.first_date);
            this.Controls.Add(this.Count);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.textStopRef);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.textStartRef);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cl_End);
            this.Controls.Add(this.cl_start);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Priority);
            this.Controls.Add(this.cl_priority);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cl_SubSys);
            this.Controls.Add(this.cl_faultmsg);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cl_processor);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dglist);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Overview";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Overview";
            ((ISupportInitialize)(this.dglist)).EndInit();
            ((ISupportInitialize)(this.dsContacts)).EndInit();
            ((ISupportInitialize)(this.ds)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

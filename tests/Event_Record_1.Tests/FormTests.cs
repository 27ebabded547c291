/*
 * xUnit tests that drive the WinForms screens in-process: they create forms, fill controls found
 * by Name, press buttons with PerformClick and check labels, static fields and enabled states.
 * LoadOverview reproduces the hand-off from the upload screen through backform to Overview, and
 * the filter helpers build on it. Static state such as backform.dt1 and DDS_upload.file_text is
 * shared. That is why test parallelization is switched off for the assembly and Dispose disposes
 * every open form after each test.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DDS_faultlist1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Event_Record_1.Tests
{
    /// <summary>
    /// Drives the forms as the program joins them. Each test closes the forms it opened.
    /// </summary>
    public class FormTests : IDisposable
    {
        // Start character, loco number 1A2B (6699), ddMMyyHHmmss, four data words.
        const string Record1 = "S1A2B14032408301500FF0A1B12340001";
        const string Record2 = "S1A2B1403240905470100001C0FA00002";
        const string Record3 = "S1A2B14032412452003E8FFFF00000003";

        public void Dispose()
        {
            // ToList takes a copy first, since disposing a form removes it from OpenForms while
            // the loop runs.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // The string indexer searches only direct children by Name and gives null when none
            // matches, so a wrong name fails at first use.
            return (T)parent.Controls[name];
        }

        /// <summary>
        /// Runs click while a timer answers each dialog that it opens: the file dialog gets fileName
        /// and Open, a message box is closed. Returns the number of message boxes.
        /// </summary>
        static int Answer(Action click, string fileName = null)
        {
            int messages = 0;
            // A WinForms timer ticks on the UI thread, so it keeps firing inside the modal loop
            // that click blocks in.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // A modal form counts as the file dialog only when it has a DropDown-style combo
                // box to type into. Ticks with no modal form do nothing.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal);
                ComboBox nameBox = dialog == null ? null : dialog.Controls.OfType<ComboBox>().FirstOrDefault(box => box.DropDownStyle == ComboBoxStyle.DropDown);
                if (nameBox != null)
                {
                    nameBox.Text = fileName;
                    dialog.Controls.OfType<Button>().First(button => button.Text == "Open").PerformClick();
                }
                else if (dialog != null)
                {
                    messages++;
                    dialog.Close();
                }
            };
            timer.Start();
            try
            {
                click();
            }
            finally
            {
                // Disposed in finally so that a failing click cannot leave the timer closing later
                // tests' dialogs.
                timer.Dispose();
            }
            return messages;
        }

        static Overview LoadOverview(string fileText)
        {
            DDS_upload upload = new DDS_upload();
            upload.Show();
            // file_text and onetimeload are set before backform is shown, because its Shown
            // handler reads them.
            DDS_upload.file_text = fileText;
            DDS_upload.onetimeload = true;
            backform frmback = new backform();
            // backform hides its Owner, so one must be set.
            frmback.Owner = upload;
            frmback.Show();
            // Shown is raised through the message queue, so DoEvents is needed before the Overview
            // exists to be found.
            Application.DoEvents();
            return Application.OpenForms.OfType<Overview>().Last();
        }

        static Overview LoadThree()
        {
            return LoadOverview(Record1 + Record2 + Record3);
        }

        static void FilterRef(Overview overview, string start, string stop)
        {
            Find<TextBox>(overview, "textStartRef").Text = start;
            Find<TextBox>(overview, "textStopRef").Text = stop;
            overview.butt_Go_Ref.PerformClick();
        }

        static void FilterTime(Overview overview, TimeSpan from, TimeSpan to)
        {
            Find<DateTimePicker>(overview, "dateTimePicker1").Value = DateTime.Today + from;
            Find<DateTimePicker>(overview, "dateTimePicker2").Value = DateTime.Today + to;
            Find<Button>(overview, "but_list_date").PerformClick();
        }

        [Fact]
        public void Login_button_records_time_and_opens_upload_screen()
        {
            // Reset first so that NotNull proves the click set it.
            Login.time_date = null;
            Login login = new Login();
            login.Show();
            Find<Button>(login, "but_login").PerformClick();
            Assert.NotNull(Login.time_date);
            Assert.False(login.Visible);
            Assert.True(Application.OpenForms.OfType<DDS_upload>().Single().Visible);
        }

        [Fact]
        public void Upload_shows_the_loco_number_and_rejects_a_file_without_a_record()
        {
            DDS_upload upload = new DDS_upload();
            upload.Show();
            Button open = Find<Button>(upload, "but_upload");
            TextBox locono = Find<TextBox>(upload, "text_locono");
            string path = Path.Combine(Path.GetTempPath(), "DDS_upload_test.TXT");
            // Records are written on separate lines; the assertion below expects file_text to hold
            // them joined with no line breaks.
            File.WriteAllText(path, Record1 + "\r\n" + Record2 + "\r\n");
            Assert.Equal(0, Answer(open.PerformClick, path));
            Assert.Equal("6699", locono.Text);
            Assert.Equal("6699", DDS_upload.readlocono);
            Assert.Equal(Record1 + Record2, DDS_upload.file_text);
            Assert.Equal("file loaded sucessfully", Find<Label>(upload, "label7").Text);
            Find<TextBox>(upload, "text_locoshed").Text = "shed";
            upload.text_identifier.Text = "id";
            // The first text is shorter than one 33-character record, and the second has ZZZZ
            // where the hex loco number goes. Each is expected to raise one message and clear the
            // loco number.
            foreach (string text in new[] { "S1A2B1403", "SZZZZ14032408301500FF0A1B12340001" })
            {
                File.WriteAllText(path, text);
                Assert.Equal(1, Answer(open.PerformClick, path));
                Assert.Equal("", locono.Text);
                Assert.Equal("error in loading file", Find<Label>(upload, "label7").Text);
                // Next after a failed load is expected to leave onetimeload false.
                Find<Button>(upload, "but_next").PerformClick();
                Assert.False(DDS_upload.onetimeload);
            }
            File.Delete(path);
        }

        [Fact]
        public void Backform_loads_whole_records_and_opens_overview()
        {
            // A 9-character tail follows three whole records: 108 / 33 = 3, so the tail is
            // dropped.
            Overview overview = LoadOverview(Record1 + Record2 + Record3 + "S1A2B1403");
            DataTable dt1 = backform.dt1;
            Assert.Equal(3, backform.number_of_records);
            Assert.Equal(3, dt1.Rows.Count);
            Assert.False(DDS_upload.onetimeload);
            // Record1's data words are 00FF = 255, 0A1B = 2587, 1234 = 4660 and 0001 = 1. Columns
            // run Ref_No, Loco_No, date text, Data_1 to Data_4, Date_Time.
            Assert.Equal(new object[] { 1, 6699, new DateTime(2024, 3, 14, 8, 30, 15).ToString(), 255, 2587, 4660, 1, new DateTime(2024, 3, 14, 8, 30, 15) }, dt1.Rows[0].ItemArray);
            Assert.Equal(new object[] { 3, 6699, new DateTime(2024, 3, 14, 12, 45, 20).ToString(), 1000, 65535, 0, 3, new DateTime(2024, 3, 14, 12, 45, 20) }, dt1.Rows[2].ItemArray);
            // Six widths put Date_Time at index 7, after Ref_No and the six field columns.
            Assert.Equal("Date_Time", dt1.Columns[backform.file_format_size.Count() + 1].ColumnName);
            Assert.True(overview.Visible);
            Assert.Equal("3", overview.Count.Text);
            Assert.Equal(new DateTime(2024, 3, 14, 8, 30, 15).ToString(), Find<Label>(overview, "first_date").Text);
            Assert.Equal(new DateTime(2024, 3, 14, 12, 45, 20).ToString(), Find<Label>(overview, "last_date").Text);
        }

        [Fact]
        public void Ref_no_filter_shows_the_range()
        {
            Overview overview = LoadThree();
            // A non-numeric start gives one message and leaves the count, the inputs and the back
            // filter as they were.
            Assert.Equal(1, Answer(() => FilterRef(overview, "a", "3")));
            Assert.Equal("3", overview.Count.Text);
            Assert.True(Find<TextBox>(overview, "textStartRef").Enabled);
            Assert.True(overview.butt_Go_Ref.Enabled);
            Assert.False(overview.butt_backfilter.Enabled);
            // Refs 2 to 3, both inclusive, keep Record2 and Record3, so the first date is
            // Record2's 09:05:47.
            FilterRef(overview, "2", "3");
            Assert.Equal("2", overview.Count.Text);
            Assert.Equal(new DateTime(2024, 3, 14, 9, 5, 47).ToString(), Find<Label>(overview, "first_date").Text);
            Assert.True(overview.butt_backfilter.Enabled);
            Assert.False(overview.butt_Go_Ref.Enabled);
        }

        [Fact]
        public void Time_filter_shows_events_within_the_times()
        {
            Overview overview = LoadThree();
            // Both ends are inclusive: 08:30:15 and 09:05:47 keep Record1 and Record2. The
            // records' date differs from today's, so the expected count of 2 needs the filter to
            // compare time of day only.
            FilterTime(overview, new TimeSpan(8, 30, 15), new TimeSpan(9, 5, 47));
            Assert.Equal("2", overview.Count.Text);
            Assert.Equal(new DateTime(2024, 3, 14, 9, 5, 47).ToString(), Find<Label>(overview, "last_date").Text);
        }

        [Fact]
        public void Back_filter_pops_one_stacked_filter_at_a_time()
        {
            Overview overview = LoadThree();
            Assert.False(overview.butt_backfilter.Enabled);
            FilterRef(overview, "1", "2");
            // Within refs 1 to 2, only Record2 at 09:05:47 falls between 09:00 and 12:45:20,
            // giving 1.
            FilterTime(overview, new TimeSpan(9, 0, 0), new TimeSpan(12, 45, 20));
            Assert.Equal("1", overview.Count.Text);
            // Each Back pops the last filter: first the time filter (back to 2), then the ref
            // filter (back to 3).
            overview.butt_backfilter.PerformClick();
            Assert.Equal("2", overview.Count.Text);
            Assert.True(Find<Button>(overview, "but_list_date").Enabled);
            Assert.False(overview.butt_Go_Ref.Enabled);
            overview.butt_backfilter.PerformClick();
            Assert.Equal("3", overview.Count.Text);
            Assert.False(overview.butt_backfilter.Enabled);
            Assert.True(overview.butt_Go_Ref.Enabled);
            // The time filter matches nothing, and the ref filter is then applied to an empty
            // view. Popping it leaves 0, with NA as the first date.
            FilterTime(overview, new TimeSpan(10, 0, 0), new TimeSpan(11, 0, 0));
            FilterRef(overview, "1", "3");
            overview.butt_backfilter.PerformClick();
            Assert.Equal("0", overview.Count.Text);
            Assert.Equal("NA", Find<Label>(overview, "first_date").Text);
            Assert.True(overview.butt_Go_Ref.Enabled);
        }

        [Fact]
        public void List_all_events_clears_the_filter()
        {
            Overview overview = LoadThree();
            FilterRef(overview, "2", "2");
            Assert.Equal("1", overview.Count.Text);
            // Listing all events is expected to drop the whole filter stack, so the next ref
            // filter starts from all three records.
            Find<Button>(overview, "but_ListDDS").PerformClick();
            Assert.Equal("3", overview.Count.Text);
            Assert.False(overview.butt_backfilter.Enabled);
            Assert.True(overview.butt_Go_Ref.Enabled);
            FilterRef(overview, "3", "3");
            Assert.Equal("1", overview.Count.Text);
            Assert.Equal(new DateTime(2024, 3, 14, 12, 45, 20).ToString(), Find<Label>(overview, "first_date").Text);
        }

        [Fact]
        public void Back_filter_at_the_base_level_shows_every_record()
        {
            Overview overview = LoadThree();
            // Enabled by hand so that Back is pressed with no filter stacked. It should show every
            // record and end disabled.
            overview.butt_backfilter.Enabled = true;
            overview.butt_backfilter.PerformClick();
            Assert.Equal("3", overview.Count.Text);
            Assert.True(overview.butt_Go_Ref.Enabled);
            Assert.False(overview.butt_backfilter.Enabled);
        }

        [Fact]
        public void Background_data_shows_the_chosen_row_of_the_filtered_view()
        {
            Overview overview = LoadThree();
            FilterRef(overview, "2", "3");
            // In the view filtered to refs 2 and 3, row 1 is Record3, whose ref, date and four
            // data words are checked below.
            overview.dglist.CurrentCell = overview.dglist.Rows[1].Cells[0];
            overview.dglist_CellDoubleClick(overview.dglist, new DataGridViewCellEventArgs(0, 1));
            BGDATA bgWindow = Application.OpenForms.OfType<BGDATA>().Single();
            Assert.False(overview.Visible);
            Assert.Equal("3", Find<Label>(bgWindow, "label_refno").Text);
            Assert.Equal(new DateTime(2024, 3, 14, 12, 45, 20).ToString(), Find<Label>(bgWindow, "label_datetime").Text);
            // These are Record3's data words 03E8, FFFF, 0000 and 0003 in decimal.
            Assert.Equal(new[] { "Data_1 : 1000", "Data_2 : 65535", "Data_3 : 0", "Data_4 : 3" },
                new[] { "Data_1", "Data_2", "Data_3", "Data_4" }.Select(name => Find<Label>(bgWindow, "label_" + name).Text));
            Find<Button>(bgWindow, "but_back").PerformClick();
            Assert.True(overview.Visible);
            // 10:00 to 11:00 empties the view, and the background-data button is then expected to
            // open no BGDATA window.
            FilterTime(overview, new TimeSpan(10, 0, 0), new TimeSpan(11, 0, 0));
            Find<Button>(overview, "but_bgdata").PerformClick();
            Assert.Empty(Application.OpenForms.OfType<BGDATA>());
        }
    }
}

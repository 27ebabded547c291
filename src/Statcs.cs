using System.Windows.Forms;

namespace DDS_faultlist1
{
    /// <summary>
    /// Statistics screen. Overview's View Statistics button, its only caller, is hidden, so the
    /// screen holds nothing yet.
    /// </summary>
    public class Statcs : Form
    {
        public Statcs()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "Statcs";
            this.Text = "Statistics";
            this.ResumeLayout(false);
        }
    }
}

using System;
using System.Windows.Forms;

namespace DDS_faultlist1
{
    static class Program
    {
        /// <summary>
        /// The program starts at the Login screen.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Login());
        }
    }
}

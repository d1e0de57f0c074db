/*
 * Test window whose button sends JDProvider's fixed test request; constructing the form creates
 * the provider, which starts connecting at once.
 */
using System;
using System.Windows.Forms;

namespace GalriLix.JD
{
    public partial class TForm : Form
    {

        JDProvider jd;

        public TForm()
        {
            InitializeComponent();
            jd = new JDProvider();


        }



        public void Test()
        {
            ShowDialog();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            jd.TestWJ();
        }
    }
}

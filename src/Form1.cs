using System;
using System.Windows.Forms;

namespace sigesco
{
    /// <summary>
    /// Main window: opens each of the three screens from its button.
    /// </summary>
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void bexportar_Click(object sender, EventArgs e)
        {
            new exportar().Show();
        }

        private void bpromedios_Click(object sender, EventArgs e)
        {
            new promedios().Show();
        }

        private void bresumenaut_Click(object sender, EventArgs e)
        {
            new resumenaut().Show();
        }
    }
}

/*
 * A user control whose constructor builds the designer-defined group of name, color, linetype and
 * width fields.
 */
using System;
using System.Windows.Forms;
using System.Windows.Interop;

namespace brandui
{
    public partial class SystemSettings : UserControl
    {
        public SystemSettings()
        {
            // Creates and wires all child controls, so the control fields stay null until this
            // call returns.
            InitializeComponent();
        }

        private void LayCol_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        private void SystemSettings_Load(object sender, EventArgs e)
        {

        }
    }
}

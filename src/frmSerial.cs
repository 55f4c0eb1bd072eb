namespace EasyControl
{
    using System.Windows.Forms;

    // Placeholder: filled by its own issue.
    public class frmSerial : Form
    {
        private ComboBox cmbSerial = new ComboBox();
        public ComboBox getCmbSerial() { return this.cmbSerial; }
    }
}

namespace EasyControl
{
    using System.Windows.Forms;

    // Placeholder: filled by its own issue.
    public class frmSetupStore : Form
    {
        public void resetProgressBarValue() { }
        public void setBtnCancelText(string st) { }
    }
}

namespace EasyControl
{
    using System.Windows.Forms;

    // Placeholder: filled by its own issue.
    public class frmLinStore : Form
    {
        public void resetProgressBarValue() { }
        public void setBtnCancelText(string st) { }
    }
}

namespace EasyControl
{
    using System.Windows.Forms;

    // Placeholder: filled by its own issue.
    public class frmPassword : Form
    {
        public void setTxtPassword(string password) { }
    }
}

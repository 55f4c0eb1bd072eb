namespace EasyControl
{
    using System.Windows.Forms;

    // Placeholder: filled by its own issue.
    public class frmAbout : Form
    {
    }
}

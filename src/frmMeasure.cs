namespace EasyControl
{
    using System.Windows.Forms;

    // Placeholder: filled by its own issue.
    public class frmMeasure : Form
    {
        public Timer graphTimer = new Timer();
    }
}

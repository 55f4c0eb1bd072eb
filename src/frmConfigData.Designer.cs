namespace EasyControl
{
partial class frmConfigData : System.Windows.Forms.Form
{
private System.ComponentModel.Container components;

// Designer support functions
private void DisposeComponents()
{
if (components != null)
{
components.Dispose();
}
}
}
}

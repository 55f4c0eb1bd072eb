namespace EasyControl { public class frmADT : System.Windows.Forms.Form { } }

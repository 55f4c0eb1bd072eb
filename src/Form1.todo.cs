namespace EasyControl { partial class Form1 {
  private void searchDevices_Click(object sender, System.EventArgs e) { }
  private void btnConnect_Click(object sender, System.EventArgs e) { }
  private void btnSearchDevices_Click(object sender, System.EventArgs e) { }
} }

namespace EasyControl { partial class Calibrate {
  private void btnSetDAC_Click(object sender, System.EventArgs e) { }
  private void btnAnalog20Confirm_Click(object sender, System.EventArgs e) { }
  private void btnAnalog4Confirm_Click(object sender, System.EventArgs e) { }
} }

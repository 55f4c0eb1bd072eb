namespace EasyControl { partial class frmSetup {
  private void btnSetDAC_Click(object sender, System.EventArgs e) { }
  private void btnOutputFreqOn20mA_Click(object sender, System.EventArgs e) { }
  private void btnSwitchHyst_Click(object sender, System.EventArgs e) { }
  private void btnSwitchFreq_Click(object sender, System.EventArgs e) { }
  private void btnInputFreqOn20mA_Click(object sender, System.EventArgs e) { }
} }

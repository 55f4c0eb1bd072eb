namespace EasyControl { partial class frmSetupRENRORIX {
  private void btnFlowOn20mA_Click(object sender, System.EventArgs e) { }
  private void btnSpecGrav_Click(object sender, System.EventArgs e) { }
  private void btnFullScaleFlow_Click(object sender, System.EventArgs e) { }
  private void btnOutputFreqOn20mA_Click(object sender, System.EventArgs e) { }
  private void btnSwitchHyst_Click(object sender, System.EventArgs e) { }
  private void btnSwitchFreq_Click(object sender, System.EventArgs e) { }
  private void btnDivider_Click(object sender, System.EventArgs e) { }
} }

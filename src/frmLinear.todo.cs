namespace EasyControl { partial class frmLinear {
  private void btnFreq1_Click(object sender, System.EventArgs e) { }
  private void btnFreq2_Click(object sender, System.EventArgs e) { }
  private void btnFreq3_Click(object sender, System.EventArgs e) { }
  private void btnFreq4_Click(object sender, System.EventArgs e) { }
  private void btnFreq5_Click(object sender, System.EventArgs e) { }
  private void btnFreq6_Click(object sender, System.EventArgs e) { }
  private void btnFreq7_Click(object sender, System.EventArgs e) { }
  private void btnFreq8_Click(object sender, System.EventArgs e) { }
  private void btnFreq9_Click(object sender, System.EventArgs e) { }
  private void btnFreq10_Click(object sender, System.EventArgs e) { }
} }

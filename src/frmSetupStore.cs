namespace EasyControl
{
    /// <summary>
    /// Stores frmSetupRENRORIX's setup values: RS232 sends fourteen values and STORE_SETUP.
    /// </summary>
    public class frmSetupStore : frmStore
    {
        public frmSetupStore()
            : base("Store Setup", 15, () => RS232.send_data(RS232.ANALOG_END_SET, ""))
        {
            RS232.initProgBarSetupStore(this.progressStore);
            RS232.initBtnCancelSetupStore(this.btnCancel);
        }
    }
}

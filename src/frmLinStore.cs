namespace EasyControl
{
    /// <summary>
    /// Stores frmLinear's points: RS232 sends the ten points, the on/off state and STORE_LIN.
    /// </summary>
    public class frmLinStore : frmStore
    {
        public frmLinStore()
            : base("Store Linearization", 12, () => RS232.send_SET_LINEAR_FREQ(1))
        {
            RS232.initProgBarLinStore(this.progressStore);
            RS232.initBtnCancelLinStore(this.btnCancel);
        }
    }
}

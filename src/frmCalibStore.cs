namespace EasyControl
{
    using System;

    /// <summary>
    /// Stores the calibration: the two parts of today's date as the calibration date, then
    /// STORE_CALIB. RS232 sends the second part and the store.
    /// </summary>
    public class frmCalibStore : frmStore
    {
        public frmCalibStore()
            : base("Store Calibration", 3, () => RS232.send_data(RS232.CALIB_DATE_SET_1, DateTime.Now.ToString("dd.MM.")))
        {
            RS232.initProgBarCalibStore(this.progressStore);
            RS232.initBtnCancelCalibStore(this.btnCancel);
        }
    }
}

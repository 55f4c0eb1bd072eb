namespace EasyControl
{
    public class ClassData
    {
        /// <summary>
        /// Sent by frmConfigData's "Return to main": COM_MODE_RESET, as every other return sends.
        /// </summary>
        public const int CS_ALL = 0x3037;
    }

    /// <summary>
    /// Requests and section labels of frmConfigData's former tabs, by their RS232 command codes.
    /// </summary>
    public enum Commands
    {
        CS_DEVICE_DESC = 0x3140, // DEVICE_DESCR_1_GET_1
        CS_DESC = 0x3140,        // DEVICE_DESCR_1_GET_1
        CS_CALIB = 0x313A,       // CALIB_DATE_GET_1
        CS_SETUP = 0x3701        // STORE_SETUP
    }
}

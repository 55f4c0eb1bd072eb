namespace EasyControl
{
    // Placeholder: filled by its own issue.
    public class ClassData
    {
        public static int CS_ALL = 0x3037;
    }

    public enum Commands
    {
        CS_DEVICE_DESC, CS_DESC, CS_CALIB, CS_SETUP
    }
}

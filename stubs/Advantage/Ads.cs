// Stand-in for the Advantage .NET data provider (placeholder: see issue 12).
namespace Advantage.Data.Provider
{
    public class AdsDataAdapter : System.ComponentModel.Component { }
    public class AdsInfoMessageEventArgs : System.EventArgs { }
}

// Stand-in for the maker's License library: only the types that src/ZWTraffic.cs uses. It holds no
// licence logic; the check itself is the stand-in LicenseReader in UserPC.cs.
namespace License
{
    public abstract class ILicense
    {
        public abstract bool IsActive();
    }

    public abstract class AppVer
    {
    }

    public class Ver2025 : AppVer
    {
    }

    public class Ver2026 : AppVer
    {
    }

    public class Ver2027 : AppVer
    {
    }

    /// <summary>
    /// The product whose licence is checked.
    /// </summary>
    public class ZWTraffic
    {
    }

    /// <summary>
    /// A product in one edition version, as handed to the licence reader.
    /// </summary>
    public class Apka
    {
        public Apka(ZWTraffic product, AppVer ver)
        {
        }
    }

    public class State
    {
    }

    public class ActiveState : State
    {
    }
}

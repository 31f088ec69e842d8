/*
 * Reports whether a product licence is active for one application version. The base class builds a
 * reader from a product descriptor and the version object its subclass returns, runs the check,
 * and reads the resulting state. Each of the three subclasses only picks its version object.
 */
using License;
using UserPC;

namespace ZWTraffic.Base
{
    public abstract class ZWTrafficLicense : ILicense
    {
        /// <summary>
        /// Each subclass builds a new version object on every read.
        /// </summary>
        protected abstract AppVer ver { get; }

        public override bool IsActive()
        {
            var lr = new LicenseReader(new Apka(new License.ZWTraffic(), ver));
            lr.Check();
            State state = lr.GetState();
            // Any other state, including null, makes the method return false.
            if (state is ActiveState)
                return true;

            return false;
        }
    }

    public class ZWTraffic2025License : ZWTrafficLicense
    {
        private ZWTraffic2025License()
        {
        }

        protected override AppVer ver
        {
            get { return new Ver2025(); }
        }
    }

    public class ZWTraffic2026License : ZWTrafficLicense
    {
        public ZWTraffic2026License()
        {
        }

        protected override AppVer ver
        {
            get { return new Ver2026(); }
        }
    }
    
    public class ZWTraffic2027License : ZWTrafficLicense
    {
        public ZWTraffic2027License()
        {
        }

        protected override AppVer ver
        {
            get { return new Ver2027(); }
        }
    }
}

// Stand-in for the maker's licence check in the UserPC library. It always refuses: its state is
// never an ActiveState, and no setting, file or date changes that.
using License;

namespace UserPC
{
    public class LicenseReader
    {
        public LicenseReader(Apka app)
        {
        }

        public void Check()
        {
        }

        public State GetState()
        {
            return new State();
        }
    }
}

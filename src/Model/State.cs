/*
 * Declares an empty model type that has only a parameterless constructor.
 */
namespace ZWTraffic.Base.Model
{
    public class State
    {
        public State()
        {
                
        }
    }
}

using System.Threading.Tasks;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    /// <summary>
    /// The FICO score gauge: the needle angle in degrees and the scale it is read on, e.g.
    /// "300-850"; the platform draws it from these.
    /// </summary>
    public class FicoScoreMeter : ContentView
    {
        public float Angle { get; private set; }

        public string ScoreRange { get; private set; }

        public Task Initialize(float angle, string scoreRange)
        {
            Angle = angle;
            ScoreRange = scoreRange;
            return Task.CompletedTask;
        }
    }
}

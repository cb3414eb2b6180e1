using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Events;
using Xamarin.Forms;

namespace PeltaLio.Shared.Effects
{
    /// <summary>
    /// The platform effect reports touches through HandleTouch; a press released on the element
    /// raises Completed with the element as sender.
    /// </summary>
    public class TouchEffect : RoutingEffect
    {
        private TouchState _state;

        public TouchEffect() : base("PeltaLio.TouchEffect")
        {
        }

        public event TouchEffectCompletedHandler Completed;

        public VisualElement Control { get; set; }

        public void ForceUpdateState(bool animated) => _state = TouchState.Regular;

        public void HandleTouch(TouchStatus status)
        {
            var completed = status == TouchStatus.Completed && _state == TouchState.Pressed;
            _state = status == TouchStatus.Started ? TouchState.Pressed : TouchState.Regular;
            if (completed && Control?.IsEnabled != false)
                Completed?.Invoke(Control, new TouchCompletedEventArgs());
        }
    }
}

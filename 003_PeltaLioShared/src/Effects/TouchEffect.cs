using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Events;
using Xamarin.Forms;

namespace PeltaLio.Shared.Effects
{
    /// <summary>
    /// Touch tracking resolved by the platform as "PeltaLio.TouchEffect"; the platform effect
    /// reports each touch through HandleTouch.
    /// </summary>
    public class TouchEffect : RoutingEffect
    {
        public TouchEffect() : base("PeltaLio.TouchEffect")
        {
        }

        public event TouchEffectCompletedHandler Completed;

        /// <summary>
        /// The element the platform effect is attached to; null once detached.
        /// </summary>
        public VisualElement Control { get; set; }

        public TouchState State { get; private set; }

        public void ForceUpdateState(bool isPressed)
        {
            State = isPressed ? TouchState.Pressed : TouchState.Regular;
        }

        /// <summary>
        /// A started touch presses the element; a completed one releases it and raises Completed,
        /// a canceled one only releases it.
        /// </summary>
        public void HandleTouch(TouchStatus status)
        {
            ForceUpdateState(status == TouchStatus.Started);
            if (status == TouchStatus.Completed)
            {
                Completed?.Invoke(Element as VisualElement, new TouchCompletedEventArgs());
            }
        }
    }
}

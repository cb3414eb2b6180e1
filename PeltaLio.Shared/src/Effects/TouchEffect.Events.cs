/*
 * Declares delegate signatures for touch-effect events; each handler receives the VisualElement
 * that raised the event and a specific event-args type.
 */
using PeltaLio.Shared.Events;
using Xamarin.Forms;

namespace PeltaLio.Shared.Effects
{
    public delegate void AnimationStartedHandler(VisualElement sender, AnimationStartedEventArgs args);

    public delegate void TouchEffectStateChangedHandler(VisualElement sender, TouchStateChangedEventArgs args);
    public delegate void TouchEffectStatusChangedHandler(VisualElement sender, TouchStatusChangedEventArgs args);
    public delegate void TouchEffectCompletedHandler(VisualElement sender, TouchCompletedEventArgs args);
}

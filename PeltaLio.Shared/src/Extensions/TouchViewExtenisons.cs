/*
 * Finds the first TouchEffect attached to a VisualElement and scales an animation duration by an
 * optional multiplier.
 */
using PeltaLio.Shared.Effects;
using System.Linq;
using Xamarin.Forms;

namespace PeltaLio.Shared.Extensions
{
    public static class TouchViewExtenisons
    {
        public static TouchEffect GetTouchEffect(this BindableObject bindable) => (bindable as VisualElement)?.Effects?.FirstOrDefault(x => x is TouchEffect) as TouchEffect;

        public static int AdjustDurationMultiplier(this int duration, double? multiplier)
        {
            if (!multiplier.HasValue)
                return duration;
            // The product is truncated toward zero: 250 with 1.5 gives 375, and 100 with 0.333
            // gives 33.
            return (int) (multiplier.Value * duration);
        }
    }
}

/*
 * An Android effect, exported as "PeltaLio.TouchEffect" through the resolution group and effect
 * name, that feeds native touches into the element's shared TouchEffect. On attach it links the
 * effect to the element and listens on the container view or, failing that, the control. Down, Up
 * and Cancel become Started, Completed and Canceled. Every touch is consumed.
 */
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using PeltaLio.Shared.Effects;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Enums;

[assembly: Xamarin.Forms.ResolutionGroupName("PeltaLio")]
[assembly: Xamarin.Forms.ExportEffect(typeof(PeltaLio.Droid.Effects.AndroidTouchEffect), "TouchEffect")]
namespace PeltaLio.Droid.Effects
{
    public class AndroidTouchEffect : PlatformEffect
    {
        /// <summary>
        /// Kept between OnAttached and OnDetached so the control link can be cleared on detach.
        /// </summary>
        TouchEffect _effect;
        protected override void OnAttached()
        {
            _effect = Element.GetTouchEffect();
            _effect.Control = Element as VisualElement;
            // Resets the effect's state as it attaches, so no state is left from a previous
            // attachment.
            _effect.ForceUpdateState(false);

            // Subscribe to events
            if (Container != null)
            {
                // Subscribe for Element with Android View as a Container
                Container.Touch += OnTouch;
            }
            else if (Control != null)
            {
                // Subscribe for Platform Control
                Control.Touch += OnTouch;
            }

        }

        /// <summary>
        /// Unsubscribes from both views independently. Removing a handler that was never added has
        /// no effect, so this matches either branch taken in OnAttached.
        /// </summary>
        protected override void OnDetached()
        {
            // Detach from Touch.Effect's Handler
            _effect.Control = null;
            _effect = null;

            // Unsubscribe to events
            if (Container != null)
            {
                // Unsubscribe for Element with Android View as a Container
                Container.Touch -= OnTouch;
            }
            if (Control != null)
            {
                // Unsubscribe for Platform Control
                Control.Touch -= OnTouch;
            }
        }

        /// <summary>
        /// Looks the effect up through Element on every event instead of using _effect.
        /// </summary>
        void OnTouch(object sender, Android.Views.View.TouchEventArgs e)
        {

            // ActionMasked removes the pointer index bits. Move, PointerDown and other actions
            // match no case and are ignored.
            switch (e.Event.ActionMasked)
            {
                case MotionEventActions.Down:
                    Element.GetTouchEffect().HandleTouch(TouchStatus.Started);
                    break;
                case MotionEventActions.Up:
                    Element.GetTouchEffect().HandleTouch(TouchStatus.Completed);
                    break;
                case MotionEventActions.Cancel:
                    Element.GetTouchEffect().HandleTouch(TouchStatus.Canceled);
                    break;

            }

            // Marks every touch as consumed, including ignored actions, so the native view's own
            // touch handling does not receive them.
            e.Handled = true;
        }
    }
}

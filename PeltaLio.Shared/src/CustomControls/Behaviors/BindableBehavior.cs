/*
 * Keeps a Xamarin.Forms behavior's own BindingContext in step with the control it is attached to,
 * so bindings declared on the behavior resolve against that control's view model. On attach it
 * stores the control, copies any context already set and subscribes to BindingContextChanged; on
 * detach it unsubscribes.
 */
using System;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls.Behaviors
{
    public class BindableBehavior<T> : Behavior<T>
        where T : BindableObject
    {
        /// <summary>
        /// Gets the associated object.
        /// </summary>
        /// <value>The associated object.</value>
        public T AssociatedObject { get; private set; }

        protected override void OnAttachedTo(T bindable)
        {
            base.OnAttachedTo(bindable);
            AssociatedObject = bindable;

            // A control without a context yet is skipped here, and the event handler copies the
            // context once one is assigned.
            if (bindable.BindingContext != null)
            {
                BindingContext = bindable.BindingContext;
            }

            bindable.BindingContextChanged += OnBindingContextChanged;
        }

        void OnBindingContextChanged(object sender, EventArgs e)

        {
            OnBindingContextChanged();
        }

        protected override void OnDetachingFrom(T bindable)
        {
            // Unsubscribing keeps the control's event from holding this behavior after it is
            // removed.
            bindable.BindingContextChanged -= OnBindingContextChanged;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            BindingContext = AssociatedObject.BindingContext;
        }
    }
}

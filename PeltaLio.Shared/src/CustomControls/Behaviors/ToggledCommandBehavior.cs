/*
 * Lets a Switch push its toggled value straight into the view model and optionally run a command.
 * On Toggled it reads the path of the switch's CustomSwitch.IsOnProperty binding, writes the new
 * value to that property on the BindingContext by reflection, then executes Command with the value
 * when the CustomSwitch has IsCommandEnabled set. The behavior mirrors the switch's BindingContext
 * so that a binding on Command resolves against the same object.
 */
using System;
using System.Linq;
using System.Windows.Input;
using PeltaLio.Shared.Extensions;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls.Behaviors
{
    public class ToggledCommandBehavior : Behavior<Switch>
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create("Command", typeof(ICommand), typeof(ToggledCommandBehavior));

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public Switch Bindable { get; private set; }

        protected override void OnAttachedTo(Switch bindable)
        {
            base.OnAttachedTo(bindable);
            Bindable = bindable;
            Bindable.BindingContextChanged += OnBindingContextChanged;
            Bindable.Toggled += OnSwitchToggled;
        }

        protected override void OnDetachingFrom(Switch bindable)
        {
            base.OnDetachingFrom(bindable);
            Bindable.BindingContextChanged -= OnBindingContextChanged;
            Bindable.Toggled -= OnSwitchToggled;
            Bindable = null;
        }

        private void OnBindingContextChanged(object sender, EventArgs e)
        {
            OnBindingContextChanged();
            BindingContext = Bindable.BindingContext;
        }

        private void OnSwitchToggled(object sender, ToggledEventArgs e)
        {
            // This requires IsOn to be bound with a path and the sender to be a CustomSwitch. The
            // value is written before Command runs, so the command sees the updated property.
            var propertyName = Bindable.GetBinding(CustomSwitch.IsOnProperty)?.Path;
            SetProperty(propertyName, Bindable.BindingContext, e.Value);
            if ((sender as CustomSwitch).IsCommandEnabled)
            {
                Command?.Execute(e.Value);
            }
        }

        public void SetProperty(string propertyName, object target, bool value)
        {
            // Walks a dotted path, reading every segment but the last: for "Settings.Alerts" it
            // reads Settings from the target, then sets Alerts on that object.
            string[] components = propertyName.Split('.');
            for (int index = 0; index < components.Length - 1; index++)
            {
                target = target.GetType().GetProperty(components[index])
                                   .GetValue(target, null);
            }

            target.GetType().GetProperty(components.Last())
                  .SetValue(target, value, null);
        }
    }
}

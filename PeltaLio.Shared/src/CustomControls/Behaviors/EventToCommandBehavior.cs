using System;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls.Behaviors
{
    /// <summary>
    /// Runs Command each time the attached view raises the event named by EventName.
    /// </summary>
    public class EventToCommandBehavior : BindableBehavior<View>
    {
        private EventInfo _eventInfo;
        private EventHandler _handler;

        public string EventName { get; set; }

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        protected override void OnAttachedTo(View bindable)
        {
            base.OnAttachedTo(bindable);
            // EventName must name an event on the view's runtime type and be set before attaching,
            // or _eventInfo is null and the next line throws.
            _eventInfo = bindable.GetType().GetRuntimeEvent(EventName);
            // Event arguments are dropped and the command always gets null.
            _handler = (sender, e) => Command?.Execute(null);
            _eventInfo.AddEventHandler(bindable, _handler);
        }

        protected override void OnDetachingFrom(View bindable)
        {
            _eventInfo.RemoveEventHandler(bindable, _handler);
            base.OnDetachingFrom(bindable);
        }
    }
}

/*
 * Extends Switch with an IsOn value copied into IsToggled, a Command carried by a
 * ToggledCommandBehavior kept in Behaviors, and three string properties for automation and help
 * text. Changing Command swaps in a fresh behavior and sets IsCommandEnabled to true. Changing
 * IsOn clears IsCommandEnabled while IsToggled is written, then sets it again. Nothing in this
 * class reads IsCommandEnabled or writes IsOn back from IsToggled.
 */
using PeltaLio.Shared.CustomControls.Behaviors;
using System.Windows.Input;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class CustomSwitch : Switch
    {
        public CustomSwitch()
        {

        }

        #region Bindable Properties
        /// <summary>
        /// These three string properties default to empty and are only stored by this class.
        /// </summary>
        public static readonly BindableProperty CustomAutomationNameProperty =
                   BindableProperty.Create("CustomAutomationName", typeof(string), typeof(CustomSwitch), string.Empty);

        public static readonly BindableProperty CustomHelpTextProperty =
                   BindableProperty.Create("CustomHelpText", typeof(string), typeof(CustomSwitch), string.Empty);

        public static readonly BindableProperty CustomAutomationIdProperty =
                   BindableProperty.Create("CustomAutomationId", typeof(string), typeof(CustomSwitch), string.Empty);

        /// <summary>
        /// Registered as attached but read and written through the Command instance property; it
        /// defaults to two-way binding.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
                    BindableProperty.CreateAttached("Command",
                                typeof(ICommand),
                                typeof(CustomSwitch),
                                default(ICommand),
                                defaultBindingMode: BindingMode.TwoWay,
                                propertyChanged: CommandPropertyChanged);

        /// <summary>
        /// When Behaviors is not null, this leaves exactly one ToggledCommandBehavior, even when
        /// newValue is null; in that case the new behavior holds a null Command.
        /// </summary>
        private static void CommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var customSwitch = bindable as CustomSwitch;
            var switchBehaviors = customSwitch.Behaviors;
            // Walks backwards so RemoveAt does not shift items not yet visited: for [A, T1, T2],
            // i=2 removes T2, i=1 removes T1 and i=0 keeps A. A null Behaviors gives a start of
            // -1, so the loop does not run.
            for (int i = (switchBehaviors?.Count ?? 0) - 1; i >= 0; i--)
            {
                if (switchBehaviors[i] is ToggledCommandBehavior)
                    switchBehaviors.RemoveAt(i);
            }
            customSwitch.Behaviors?.Add(new ToggledCommandBehavior { Command = newValue as ICommand });
            customSwitch.IsCommandEnabled = true;
        }

        public static readonly BindableProperty IsOnProperty =
                    BindableProperty.Create("IsOn",
                                typeof(bool),
                                typeof(CustomSwitch),
                                false,
                                defaultBindingMode: BindingMode.TwoWay,
                                propertyChanged: IsOnPropertyChanged);

        /// <summary>
        /// Order matters: IsCommandEnabled is false only during the IsToggled write and ends up
        /// true, even if it was false before.
        /// </summary>
        private static void IsOnPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as CustomSwitch).IsCommandEnabled = false;
            (bindable as CustomSwitch).IsToggled = (bool)newValue;
            (bindable as CustomSwitch).IsCommandEnabled = true;
        }

        #endregion Bindable Properties

        #region Public Properties
        /// <summary>
        /// Stays false until Command or IsOn first changes.
        /// </summary>
        public bool IsCommandEnabled { get; set; }
        public bool IsOn
        {
            get
            {
                return (bool)GetValue(IsOnProperty);
            }
            set
            {
                SetValue(IsOnProperty, value);
            }
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public string CustomAutomationName
        {
            get { return (string)GetValue(CustomAutomationNameProperty); }
            set { SetValue(CustomAutomationNameProperty, value); }
        }

        public string CustomHelpText
        {
            get { return (string)GetValue(CustomHelpTextProperty); }
            set { SetValue(CustomHelpTextProperty, value); }
        }

        public string CustomAutomationId
        {
            get { return (string)GetValue(CustomAutomationIdProperty); }
            set { SetValue(CustomAutomationIdProperty, value); }
        }
        #endregion Public Properties
    }
}

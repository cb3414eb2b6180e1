/*
 * Provides the shared behaviour for entry-style controls: a subclass supplies the editing element
 * through Input and the surrounding Frame through Container, and this base class wires focus, tap
 * and validation around them. Tapping the frame focuses the input, or opens a CustomPicker on
 * Android, and losing focus raises Modified and then ValueChanged. Those two events reach
 * view-model code through EventToCommandBehavior instances added to Behaviors when
 * ValidatableObject or UpdateValueCommand is bound. Validation results flow back into
 * ValidationError, ValidationErrors and IsValid, and IsValid drives the frame's border colour and
 * IsErrorVisible. Container must be assigned before focus events or IsValid changes occur, since
 * those paths use it without a null check.
 */
using PeltaLio.Shared.CustomControls.Behaviors;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Styles.Theme1;
using System;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    /// <summary>
    /// Subclasses must set Input and Container, and may override Input_Focused, IsValidChanged and
    /// ModifyInlineError to react to focus, validity and inline-error updates.
    /// </summary>
    public abstract class BaseEntry : ContentView
    {
        #region Events
        /// <summary>
        /// Raised with null EventArgs after the border switches to PrimaryColor.
        /// </summary>
        public event EventHandler InputFocused;

        /// <summary>
        /// Raised with null EventArgs after Modified, ValueChanged and the border update have run.
        /// </summary>
        public event EventHandler InputUnfocused;

        /// <summary>
        /// Raised on unfocus before ValueChanged; the validation behaviour added in
        /// ValidatableObjectPropertyChanged listens to it.
        /// </summary>
        public event EventHandler Modified;

        /// <summary>
        /// Raised right after Modified, so a command bound through UpdateValueCommand runs after
        /// validation has been triggered.
        /// </summary>
        public event EventHandler ValueChanged;
        #endregion

        #region BindableProperties.
        /// <summary>
        /// Defaults to true, so the border starts in the non-error colour; each change recolours
        /// Container and recomputes IsErrorVisible.
        /// </summary>
        public static readonly BindableProperty IsValidProperty =
            BindableProperty.Create(nameof(IsValid), typeof(bool), typeof(BaseEntry), true, BindingMode.TwoWay, propertyChanged: IsValidPropertyChanged);

        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(BaseEntry), string.Empty, BindingMode.TwoWay);

        public static readonly BindableProperty PlaceholderProperty =
            BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(BaseEntry), string.Empty, BindingMode.TwoWay);

        public static readonly BindableProperty MinimumValueProperty =
            BindableProperty.Create(nameof(MinimumValue), typeof(object), typeof(BaseEntry), defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty MaximumValueProperty =
            BindableProperty.Create(nameof(MaximumValue), typeof(object), typeof(BaseEntry), defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Changes here refresh ConvertedDecimalValue when ShouldConvertToDecimal is on, whether
        /// the value comes from code or from a binding.
        /// </summary>
        public static readonly BindableProperty EnteredValueProperty =
            BindableProperty.Create(nameof(EnteredValue), typeof(object), typeof(BaseEntry), defaultBindingMode: BindingMode.TwoWay, propertyChanged: EnteredValuePropertyChanged);

        public static readonly BindableProperty ConvertedDecimalValueProperty =
            BindableProperty.Create(nameof(ConvertedDecimalValue), typeof(decimal), typeof(BaseEntry), decimal.Zero, BindingMode.TwoWay);

        public static readonly BindableProperty ShouldConvertToDecimalProperty =
            BindableProperty.Create(nameof(ShouldConvertToDecimalProperty), typeof(bool), typeof(BaseEntry), false, BindingMode.TwoWay);

        public static readonly BindableProperty ValidationErrorProperty =
            BindableProperty.Create(nameof(ValidationError), typeof(object), typeof(BaseEntry), defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty ValidationErrorsProperty =
            BindableProperty.Create(nameof(ValidationErrors), typeof(object), typeof(BaseEntry), null, BindingMode.TwoWay);

        public static readonly BindableProperty CustomAutomationIdProperty =
            BindableProperty.Create(nameof(CustomAutomationId), typeof(string), typeof(BaseEntry), string.Empty, BindingMode.TwoWay);

        public static readonly BindableProperty AllowCloseProperty =
            BindableProperty.Create(nameof(AllowCloseProperty), typeof(bool), typeof(BaseEntry), true, BindingMode.TwoWay);

        /// <summary>
        /// Binding an object here installs the Modified validation behaviour the first time.
        /// </summary>
        public static readonly BindableProperty ValidatableObjectProperty =
            BindableProperty.Create(nameof(ValidatableObjectProperty), typeof(IValidatable), typeof(BaseEntry), defaultBindingMode: BindingMode.TwoWay, propertyChanged: ValidatableObjectPropertyChanged);

        /// <summary>
        /// Each new command replaces the ValueChanged behaviour that carried the previous command.
        /// </summary>
        public static readonly BindableProperty UpdateValueCommandProperty =
            BindableProperty.Create(nameof(UpdateValueCommandProperty), typeof(ICommand), typeof(BaseEntry), defaultBindingMode: BindingMode.TwoWay, propertyChanged: UpdateValueCommandPropertyChanged);

        /// <summary>
        /// Only a change to true acts; property-changed callbacks run on a change of value, so it
        /// must return to false before another true can trigger focus again.
        /// </summary>
        public static readonly BindableProperty AdaFocusProperty =
            BindableProperty.Create(nameof(AdaFocusProperty), typeof(bool), typeof(BaseEntry), false, BindingMode.TwoWay, propertyChanged: AdaFocusChanged);

        public static readonly BindableProperty ReturnTypeProperty =
             BindableProperty.Create(nameof(ReturnType), typeof(ReturnType), typeof(BaseEntry), Xamarin.Forms.ReturnType.Default, BindingMode.OneWay);

        public static readonly BindableProperty ReturnCommandProperty =
             BindableProperty.Create(nameof(ReturnCommand), typeof(ICommand), typeof(BaseEntry), null, BindingMode.OneWay);

        /// <summary>
        /// Each change hides the error and calls the ModifyInlineError hook.
        /// </summary>
        public static readonly BindableProperty UpdateInlineErrorProperty =
            BindableProperty.Create(nameof(UpdateInlineError), typeof(bool), typeof(BaseEntry), false, BindingMode.TwoWay, propertyChanged: UpdateInlineErrorPropertyChanged);

        public static readonly BindableProperty HideErrorProperty =
            BindableProperty.Create(nameof(HideError), typeof(bool), typeof(BaseEntry), false, BindingMode.TwoWay);

        public static readonly BindableProperty ErrorADATextProperty =
            BindableProperty.Create(nameof(ErrorADAText), typeof(string), typeof(BaseEntry), string.Empty, BindingMode.TwoWay);

        /// <summary>
        /// When true, an invalid value still gets the SecondaryColor border.
        /// </summary>
        public static readonly BindableProperty IgnoreInvalidBorderProperty =
            BindableProperty.Create(nameof(IgnoreInvalidBorder), typeof(bool), typeof(BaseEntry), false, BindingMode.TwoWay);
        #endregion

        #region private Members.
        private VisualElement _input;

        private ICommand _tappedCommand;

        private Frame _container;
        #endregion

        #region private Members
        private bool _isErrorVisible;
        #endregion

        public BaseEntry()
        {
            // Each construction assigns a new Colors object to the static Colors property, which
            // all instances share.
            Colors = new Colors();
            // The default tap action is HandleTapped; subclasses can replace it through
            // TappedCommand.
            _tappedCommand = new Command(HandleTapped);
        }

        #region Public Properties
        /// <summary>
        /// Looked up by the keys PrimaryColor, SecondaryColor and ErrorColor, with each value cast
        /// to Color.
        /// </summary>
        public static Colors Colors { get; set; }

        public bool IsValid
        {
            get => (bool)GetValue(IsValidProperty);
            set => SetValue(IsValidProperty, value);
        }

        public string Title
        {
            // Returns the stored title upper-cased; a null title stays null.
            get => ((string)GetValue(TitleProperty))?.ToUpper();
            set => SetValue(TitleProperty, value);
        }

        public string Placeholder
        {
            get => (string)GetValue(PlaceholderProperty);
            set => SetValue(PlaceholderProperty, value);
        }

        public object MinimumValue
        {
            get => GetValue(MinimumValueProperty);
            set => SetValue(MinimumValueProperty, value);
        }

        public object MaximumValue
        {
            get => GetValue(MaximumValueProperty);
            set => SetValue(MaximumValueProperty, value);
        }

        public object EnteredValue
        {
            get => GetValue(EnteredValueProperty);
            // The validator notification runs only when the property is assigned in code. Bindings
            // call SetValue directly and skip it.
            set
            {
                // SetValue raises EnteredValuePropertyChanged when the value differs, which
                // already converts; the block below converts again even when the value is
                // unchanged.
                SetValue(EnteredValueProperty, value);
                OnPropertyChanged(nameof(EnteredValue));
                ValidatableObject?.OnValueChanged();

                if (ShouldConvertToDecimal)
                {
                    // The cast needs a string or null while ShouldConvertToDecimal is on; any
                    // other type throws InvalidCastException. decimal.Zero is passed as the second
                    // argument.
                    ConvertedDecimalValue = ((string)value).ConvertToDecimal(decimal.Zero);
                }
            }
        }

        public bool ShouldConvertToDecimal
        {
            get => (bool)GetValue(ShouldConvertToDecimalProperty);
            set
            {
                SetValue(ShouldConvertToDecimalProperty, value);
                OnPropertyChanged(nameof(ShouldConvertToDecimal));
            }
        }

        public decimal ConvertedDecimalValue
        {
            get => (decimal)GetValue(ConvertedDecimalValueProperty);
            set
            {
                SetValue(ConvertedDecimalValueProperty, value);
                OnPropertyChanged(nameof(ConvertedDecimalValue));
            }
        }

        public object ValidationError
        {
            get => GetValue(ValidationErrorProperty);
            set
            {
                SetValue(ValidationErrorProperty, value);
                OnPropertyChanged(nameof(ValidationError));
            }
        }

        public object ValidationErrors
        {
            get => GetValue(ValidationErrorsProperty);
            set
            {
                SetValue(ValidationErrorsProperty, value);
                OnPropertyChanged(nameof(ValidationErrors));
            }
        }

        public IValidatable ValidatableObject
        {
            // The 'as' cast yields null rather than throwing when the stored value is not
            // IValidatable.
            get => GetValue(ValidatableObjectProperty) as IValidatable;
            set
            {
                SetValue(ValidatableObjectProperty, value);
                OnPropertyChanged(nameof(ValidatableObject));
            }
        }

        public string CustomAutomationId
        {
            get => (string)GetValue(CustomAutomationIdProperty);
            set
            {
                SetValue(CustomAutomationIdProperty, value);
                OnPropertyChanged(nameof(CustomAutomationId));
            }
        }

        public ICommand UpdateValueCommand
        {
            get => (ICommand)GetValue(UpdateValueCommandProperty);
            set
            {
                SetValue(UpdateValueCommandProperty, value);
                OnPropertyChanged(nameof(UpdateValueCommand));
            }
        }

        public bool AllowClose
        {
            get => (bool)GetValue(AllowCloseProperty);
            set => SetValue(AllowCloseProperty, value);
        }

        public ReturnType ReturnType
        {
            get => (ReturnType)GetValue(ReturnTypeProperty);
            set => SetValue(ReturnTypeProperty, value);
        }

        public ICommand ReturnCommand
        {
            get => (ICommand)GetValue(ReturnCommandProperty);
            set => SetValue(ReturnCommandProperty, value);
        }

        public bool HideError
        {
            get => (bool)GetValue(HideErrorProperty);
            set => SetValue(HideErrorProperty, value);
        }

        public string ErrorADAText
        {
            get => (string)GetValue(ErrorADATextProperty);
            set => SetValue(ErrorADATextProperty, value);
        }
        #endregion

        #region internal Properties

        /// <summary>
        /// Setting this attaches the focus handlers to the assigned element; assigning null throws
        /// at the subscription.
        /// </summary>
        internal VisualElement Input
        {
            get => _input;
            set
            {
                _input = value;
                _input.Focused += Input_Focused;
                _input.Unfocused += Input_Unfocused;
            }
        }
        #endregion

        #region protected Properties
        /// <summary>
        /// Reinstalls the tap recognizer when a container already exists, because the recognizer
        /// holds the command instance it was built with.
        /// </summary>
        protected ICommand TappedCommand
        {
            get => _tappedCommand;
            set
            {
                _tappedCommand = value;

                if (_container != null)
                {
                    SetContainerTappedCommand();
                }
            }
        }

        /// <summary>
        /// Each assignment installs the tap recognizer on the new frame, so the value must not be
        /// null.
        /// </summary>
        protected Frame Container
        {
            get => _container;
            set
            {
                _container = value;
                SetContainerTappedCommand();
            }
        }

        public bool UpdateInlineError
        {
            get => (bool)GetValue(UpdateInlineErrorProperty);
            set
            {
                SetValue(UpdateInlineErrorProperty, value);
                OnPropertyChanged(nameof(UpdateInlineErrorProperty));
            }
        }

        /// <summary>
        /// The action run when AdaFocus turns true.
        /// </summary>
        public Action SetAdaFocusDelegate { get; set; }

        /// <summary>
        /// Not bindable: set by IsValidPropertyChanged and cleared by
        /// UpdateInlineErrorPropertyChanged, with a change notification for views bound to it.
        /// </summary>
        public bool IsErrorVisible
        {
            get => _isErrorVisible;
            private set { _isErrorVisible = value; OnPropertyChanged(nameof(IsErrorVisible)); }
        }
        
        public bool IgnoreInvalidBorder
        {
            get => (bool)GetValue(IgnoreInvalidBorderProperty);
            set => SetValue(IgnoreInvalidBorderProperty, value);
        }
        #endregion

        #region Public Methods
        public void SetAdaFocus()
        {
            // Does nothing when no delegate is assigned.
            SetAdaFocusDelegate?.Invoke();
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Called after each IsValid change, once the border colour and IsErrorVisible are updated.
        /// </summary>
        protected virtual void IsValidChanged()
        { }
        #endregion

        #region Private Static Methods
        private static void IsValidPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var instance = bindable as BaseEntry;

            // Valid, or invalid with IgnoreInvalidBorder, gets SecondaryColor; otherwise
            // ErrorColor.
            if ((bool)newValue || instance.IgnoreInvalidBorder)
            {
                instance.Container.BorderColor = (Color)Colors["SecondaryColor"];
            }
            else
            {
                instance.Container.BorderColor = (Color)Colors["ErrorColor"];
            }

            // Shown only when invalid with a non-empty error text. Example: IsValid false and
            // ValidationError "Required" gives length 8 > 0, so true; a null ValidationError makes
            // the lifted comparison null > 0, which is false.
            instance.IsErrorVisible = !instance.IsValid && instance.ValidationError?.ToString().Length > 0;
            instance.IsValidChanged();
        }

        private static void EnteredValuePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Covers values that arrive through bindings, which bypass the EnteredValue setter.
            if (bindable is BaseEntry instance && instance.ShouldConvertToDecimal)
            {
                instance.ConvertedDecimalValue = ((string)newValue).ConvertToDecimal(decimal.Zero);
            }
        }

        private static void AdaFocusChanged(BindableObject bindable,
            object oldValue, object newValue)
        {
            if (bindable is BaseEntry instance && newValue is bool && (bool)newValue)
            {
                instance.SetAdaFocus();
            }
        }

        private static void UpdateValueCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BaseEntry instance)
            {
                // Matches by reference against the old command so only the behaviour this property
                // added is removed; other ValueChanged behaviours stay.
                var previous = instance.Behaviors?.FirstOrDefault(b => b is EventToCommandBehavior e && e.EventName == nameof(ValueChanged) && e.Command == oldValue);
                if (previous != null)
                {
                    instance.Behaviors.Remove(previous);
                }

                // A behaviour is added even when the new command is null.
                instance.Behaviors?.Add(new EventToCommandBehavior()
                {
                    Command = newValue as ICommand,
                    EventName = nameof(ValueChanged)
                });
            }
        }

        private static void ValidatableObjectPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var instance = bindable as BaseEntry;

            // At most one Modified behaviour is added per control. Its command validates the
            // object currently bound.
            if (instance.Behaviors.Count(b => (b as EventToCommandBehavior)?.EventName == nameof(Modified)) == 0)
            {
                instance.Behaviors.Add(new EventToCommandBehavior()
                {
                    Command = new Command(() =>
                    {
                        var validatableObject = instance.ValidatableObject;
                        // Nothing is updated while no object is bound.
                        if (validatableObject == null)
                            return;
                        // Validate runs before Error, Errors and IsValid are read so they reflect
                        // the current value.
                        validatableObject.Validate();
                        instance.ValidationError = validatableObject.Error;
                        instance.ValidationErrors = validatableObject.Errors;
                        // IsValid is assigned last so IsValidPropertyChanged computes
                        // IsErrorVisible from the ValidationError just set.
                        instance.IsValid = validatableObject.IsValid;
                    }),
                    EventName = nameof(Modified)
                });
            }
        }

        public static void UpdateInlineErrorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BaseEntry instance)
            {
                // The error is hidden first; the subclass hook then decides what to show.
                instance.IsErrorVisible = false;
                instance.ModifyInlineError(bindable, oldValue, newValue);

                // Fills ValidationError only when nothing has set it, taking the bound object's
                // current Error.
                if (instance.ValidationError == null)
                {
                    instance.ValidationError = instance.ValidatableObject?.Error;
                }
            }
        }
        #endregion

        #region Private Methods
        private void SetContainerTappedCommand()
        {
            // Clearing first keeps exactly one tap recognizer on the frame, but also removes any
            // other recognizers added to Container.
            Container.GestureRecognizers.Clear();
            Container.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = _tappedCommand
            });
        }

        private void HandleTapped(object obj)
        {
            // On Android a CustomPicker is opened directly with ShowPicker instead of receiving
            // focus; every other case falls through to Focus.
            if (Device.RuntimePlatform == Device.Android)
            {
                if (Input is CustomPicker picker)
                {
                    picker.ShowPicker();
                    return;
                }
            }

            Input?.Focus();
        }

        protected virtual void Input_Focused(object sender, FocusEventArgs e)
        {
            // PrimaryColor marks the focused state; Input_Unfocused restores the validity colour.
            Container.BorderColor = (Color)Colors["PrimaryColor"];
            InputFocused?.Invoke(this, null);
        }

        private void Input_Unfocused(object sender, FocusEventArgs e)
        {
            // Modified is raised before the border colour is picked, so validation attached to it
            // can update IsValid first.
            OnModified();

            Container.BorderColor = IsValid || IgnoreInvalidBorder ? (Color)Colors["SecondaryColor"] : (Color)Colors["ErrorColor"];

            InputUnfocused?.Invoke(this, null);
        }

        /// <summary>
        /// Protected so subclasses can signal an edit at other moments; Modified precedes
        /// ValueChanged so validation runs before the value command.
        /// </summary>
        protected void OnModified()
        {
            Modified?.Invoke(this, null);
            ValueChanged?.Invoke(this, null);
        }

        /// <summary>
        /// Empty by default; called from UpdateInlineErrorPropertyChanged after IsErrorVisible is
        /// cleared, with the raw property-changed arguments.
        /// </summary>
        protected virtual void ModifyInlineError(BindableObject bindable, object oldValue, object newValue)
        {
        }
        #endregion
    }
}

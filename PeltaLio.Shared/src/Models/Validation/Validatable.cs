using System;
using System.Collections.Generic;
using System.Linq;
using PeltaLio.Shared.Models.Validation.Rules;
using Xamarin.Forms;

namespace PeltaLio.Shared.Models.Validation
{
    /// <inheritdoc cref="T:Xamarin.Forms.BindableObject" />
    /// <summary>
    /// Validatable.
    /// </summary>
    public class Validatable<T> : BindableObject, IDisposable, IValidatable, IComparable<T>
    {
        private List<string> _errors;
        private T _value;
        private bool _isValid;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:PeltaLio.Shared.Models.Validation.Validatable`1"/> class.
        /// </summary>
        public Validatable()
        {
            // A new field starts valid with no errors, so nothing shows as an error before the
            // first Validate call.
            _isValid = true;
            _errors = new List<string>();
            Validations = new List<IValidationRule<T>>();
        }

        /// <summary>
        /// Occurs when value changed.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Gets the validations.
        /// </summary>
        /// <value>The validations.</value>
        public List<IValidationRule<T>> Validations { get; }

        /// <summary>
        /// Gets the error.
        /// </summary>
        /// <value>The error.</value>
        public string Error => Errors?.FirstOrDefault();

        /// <summary>
        /// Gets or sets the errors.
        /// </summary>
        /// <value>The errors.</value>
        public List<string> Errors
        {
            get => _errors;

            set
            {
                _errors = value;
                OnPropertyChanged(nameof(Errors));
                OnPropertyChanged(nameof(Error));
            }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public T Value
        {
            get => _value;

            set
            {
                _value = value;
                OnPropertyChanged(nameof(Value));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is valid.
        /// </summary>
        /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
        public bool IsValid
        {
            get => _isValid;

            set
            {
                _isValid = value;
                OnPropertyChanged(nameof(IsValid));
            }
        }

        /// <summary>
        /// Validate this instance.
        /// </summary>
        /// <returns>The validation result.</returns>
        public bool Validate()
        {
            // Errors is replaced on the next line anyway. Clearing first also empties the old list
            // for anyone still holding a reference to it.
            Errors.Clear();
            // Every rule runs, even after one fails. The messages keep rule order, so Error shows
            // the first failing rule's message.
            Errors = Validations.Where(v => !v.Check(Value))
                                .Select(v => v.ValidationMessage)
                                .ToList();

            IsValid = !Errors.Any();
            if (!_isValid)
            {
                // Callbacks run only when validation failed. They run in rule order and stop at
                // the first callback that returns false; a rule without a callback is skipped.
                if (Validations.Any(v => v is ValidationRule<T>vr && vr.Callback != null))
                {
                    foreach (var item in Validations)
                    {
                        if (item is ValidationRule<T> validationRule)
                        {
                            bool? condition = validationRule.Callback?.Invoke();
                            if (condition.HasValue && !condition.GetValueOrDefault())
                            {
                                break;
                            }
                        }
                    }
                }
            }

            // Raised after every validation, pass or fail. Rules that watch this field through
            // ValueChanged re-validate their own owner here, so two fields that watch each other
            // would validate each other endlessly.
            OnValueChanged();
            return IsValid;
        }

        /// <summary>
        /// Raises the <see cref="ValueChanged">ValueChanged</see> event.
        /// </summary>
        public void OnValueChanged()
        {
            // Sends null event args, so handlers must not read them.
            ValueChanged?.Invoke(this, null);
        }

        /// <summary>
        /// Releases all resources used by this <see cref="T:PeltaLio.Shared.Models.Validation.Validatable`1"/> object.
        /// </summary>
        public void Dispose()
        {
            // Only rules that implement IDisposable are disposed. This unhooks the event handlers
            // they attached to other fields.
            Validations?.ForEach(v =>
            {
                (v as IDisposable)?.Dispose();
            });
        }

        /// <summary>
        /// CompareTo the specified value.
        /// </summary>
        /// <param name="other">Value.</param>
        public int CompareTo(T other) => Comparer<T>.Default.Compare(Value, other);
    }
}

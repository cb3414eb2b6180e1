/*
 * Contract for a value that validates itself. It exposes the outcome as IsValid, Error and an
 * Errors list, and raises ValueChanged.
 */
using System;
using System.Collections.Generic;

namespace PeltaLio.Shared.Models.Validation
{
    public interface IValidatable
    {
        event EventHandler ValueChanged;

        string Error { get; }

        bool IsValid { get; set; }

        List<string> Errors { get; set; }

        bool Validate();

        void OnValueChanged();
    }
}

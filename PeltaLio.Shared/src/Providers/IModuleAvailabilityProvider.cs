/*
 * Module availability store updated from an Availablity list. It is checked either by Module or by
 * view model, and returns an AvailabilityStatus rather than a bool.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Configuration;
using PeltaLio.Shared.ViewModels;
using System.Collections.Generic;

namespace PeltaLio.Shared.Providers
{
    public interface IModuleAvailabilityProvider
    {
        void Update(List<Availablity> modules);
        AvailabilityStatus IsModuleAvailable(BaseViewModel viewModel);
        AvailabilityStatus IsModuleAvailable(Module module);
    }
}

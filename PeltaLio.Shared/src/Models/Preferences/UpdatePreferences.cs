/*
 * Wraps a list of Preference entries; the list starts null until assigned.
 */
using System.Collections.Generic;

namespace PeltaLio.Shared.Models.Preferences
{
    public class UpdatePreferences
    {
        public IList<Preference> Preferences { get; set; }
    }
}

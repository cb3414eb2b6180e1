/*
 * Picker subclass adding a ShowPicker action, which nothing here sets or calls.
 */
using System;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class CustomPicker : Picker
    {
        public Action ShowPicker { get; set; }
        public CustomPicker() : base()
        {
            
        }
    }
}

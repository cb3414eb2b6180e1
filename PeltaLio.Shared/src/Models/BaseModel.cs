/*
 * Base for service result models, with a success flag, error text and an optional HTTP status. It
 * also raises PropertyChanged for derived properties that store through SetProperty; its own three
 * properties are auto-properties and raise nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Runtime.CompilerServices;

namespace PeltaLio.Shared.Models
{
    public class BaseModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public bool IsSuccessful { get; set; }
        public string ErrorMessage { get; set; }
        public HttpStatusCode? HttpResponseCode { get; set; }

        /// <summary>
        /// Compares with EqualityComparer&lt;T&gt;.Default and returns false without raising
        /// anything when the value is unchanged. Otherwise it stores the value and raises
        /// PropertyChanged with the calling property's name, which CallerMemberName fills in.
        /// </summary>
        protected virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }
            storage = value;
            OnPropertyChanged(propertyName);

            return true;
        }
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

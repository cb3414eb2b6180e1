/*
 * Extends Grid with a click event that works across platforms, plus a test id, a selected-item
 * background color and a focus hook. Handlers added to ClickCommand are kept in a private
 * multicast event. The first addition attaches one platform input source, a TouchEffect on Android
 * and a single-tap TapGestureRecognizer elsewhere, whose callback raises that event with this grid
 * as sender. Removing handlers never detaches the input source, so later taps simply reach
 * whatever handlers remain, or none.
 */
using PeltaLio.Shared.Effects;
using PeltaLio.Shared.Events;
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class CustomGrid : Grid
    {
        // Added accessibility id for UI testing
        public static readonly BindableProperty CustomAutomationIdProperty = BindableProperty.Create(nameof(CustomAutomationId),
                                                                                        typeof(string),
                                                                                        typeof(CustomGrid),
                                                                                        string.Empty,
                                                                                        defaultBindingMode: BindingMode.TwoWay);

        public string CustomAutomationId
        {
            get { return (string)GetValue(CustomAutomationIdProperty); }
            set { SetValue(CustomAutomationIdProperty, value); }
        }

        /// <summary>
        /// Stored only; nothing in this class reads it.
        /// </summary>
        public static readonly BindableProperty SelectedItemBackgroundColorProperty = BindableProperty.Create(
            nameof(SelectedItemBackgroundColor), typeof(Color), typeof(CustomGrid), null, BindingMode.OneWay);

        public Color SelectedItemBackgroundColor
        {
            get { return (Color)GetValue(SelectedItemBackgroundColorProperty); }
            set { SetValue(SelectedItemBackgroundColorProperty, value); }
        }

        /// <summary>
        /// The ClickCommand event below does not use this property; its handlers are kept in
        /// ClickedEvent.
        /// </summary>
        public static readonly BindableProperty ClickCommandProperty = BindableProperty.Create(
            nameof(ClickCommand), typeof(EventHandler), typeof(CustomGrid), null, BindingMode.TwoWay);

        [SuppressMessage("Style", "IDE1006:Naming Styles",
            Justification = "Overriden inherited API")]
        private event EventHandler ClickedEvent;

        /// <summary>
        /// The first subscription calls AddClickCommand; later subscribers share the same
        /// recognizer or effect, so one tap raises ClickedEvent once.
        /// </summary>
        public event EventHandler ClickCommand
        {
            // Example: adding three handlers in turn gives one recognizer, and a single tap runs
            // each handler once. clickCommandAdded is never reset, so removing all handlers and
            // adding one again attaches nothing new.
            add
            {
                lock (objectLock)
                {
                    ClickedEvent += value;
                    if (!clickCommandAdded)
                    {
                        clickCommandAdded = true;
                        AddClickCommand();
                    }
                }
            }

            remove
            {
                lock (objectLock)
                {
                    ClickedEvent -= value;
                }
            }
        }

        private object objectLock = new object();

        private bool clickCommandAdded;

        /// <summary>
        /// Both callbacks drop the platform sender and arguments and raise ClickedEvent with the
        /// grid and EventArgs.Empty, so handlers see the same values on every platform.
        /// </summary>
        private void Tapped(object sender, EventArgs e)
        {
            ClickedEvent?.Invoke(this, EventArgs.Empty);
        }

        private void TouchCompleted(VisualElement sender, TouchCompletedEventArgs args)
        {
            ClickedEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Gets or sets the delegate for setting ADA focus.
        /// </summary>
        public Action<bool> SetAdaFocusDelegate { private get; set; }

        /// <summary>
        /// Sets ADA focus.
        /// </summary>
        public void SetAdaFocus(bool delay = false)
        {
            // Does nothing until a delegate is assigned; the delay flag is forwarded unchanged.
            this.SetAdaFocusDelegate?.Invoke(delay);
        }

        private void AddClickCommand()
        {
            objectLock = new object();

            // On Android, we aren't getting events with TapGestureRecognizer so using TouchEffect
            // On iOS, we can't have multiple TouchEffect handlers per control, so we're using TapGestureRecognizer for iOS
            switch (DeviceInfo.Platform.ToString())
            {
                // DeviceInfo.Platform converts to the platform's name, so only Android takes this
                // branch; iOS and every other platform fall to the default.
                case "Android":
                    {
                        var touch = new TouchEffect();
                        touch.Completed += TouchCompleted;
                        Effects.Add(touch);
                        break;
                    }

                default:
                    {
                        var tapGesture = new TapGestureRecognizer();
                        tapGesture.NumberOfTapsRequired = 1;
                        tapGesture.Tapped += Tapped;
                        GestureRecognizers.Add(tapGesture);
                        break;
                    }
            }
        }
    }
}

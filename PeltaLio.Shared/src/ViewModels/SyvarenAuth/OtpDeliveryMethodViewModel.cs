/*
 * Holds one OTP delivery target as shown in the selection list and as handed to the submit page.
 * Selection, visibility, resend count and the spoken label raise change notifications for binding.
 * Session, OnGoBack, FinalOption and SubmitOtpScreenConfig are filled in just before navigation.
 */
using System;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.ViewModels.SyvarenAuth.Authenticators.Sessions;

namespace PeltaLio.Shared.ViewModels.SyvarenAuth
{
    public class OtpDeliveryMethodViewModel : BaseViewModel
    {
        private bool _isSelected;
        private bool _isVisible;
        private int _resendCount;

        private string _deliveryMethodSelectionADA;

        public OtpDeliveryMethodViewModel(ISession session = null) : base(session) { }

        public string DeliveryMethodSelectionADA
        {
            get { return _deliveryMethodSelectionADA; }
            set { SetProperty(ref _deliveryMethodSelectionADA, value); }
        }
        public OtpFormsSession Session { get; set; }
        /// <summary>
        /// Called by the submit page with its session to return control to the selection list.
        /// </summary>
        public Action<OtpFormsSession> OnGoBack { get; set; }
        public string DisplayValue { get; set; }
        public string Channel { get; set; }
        public string Description { get; set; }
        public string TargetIdentifier { get; set; }
        public string DeliveryMethodCustomAutomationId { get; set; }
        /// <summary>
        /// Parsed from Channel on every read with Enum.Parse, which is case-sensitive and throws
        /// when Channel is null or names no DeliveryType member.
        /// </summary>
        public DeliveryType DeliveryType => (DeliveryType)Enum.Parse(typeof(DeliveryType), Channel);

        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value); }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { SetProperty(ref _isVisible, value); }
        }

        /// <summary>
        /// Incremented on each send; the selection list drops the target once it reaches the resend
        /// maximum.
        /// </summary>
        public int ResendCount
        {
            get { return _resendCount; }
            set { SetProperty(ref _resendCount, value); }
        }

        public bool FinalOption { get; set; }

        public ScreenConfigModel SubmitOtpScreenConfig { get; set; }
    }
}

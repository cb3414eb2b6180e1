/*
 * One wallet a card can be provisioned to: its code, name, provisioning status, logo URL and the
 * devices it covers. Every value is set once in the constructor. Active is derived from
 * ProvisionStatus, so a card provisioned only to a paired device reads as inactive.
 */
using System.Collections.Generic;
using TalreRex.Enums;

namespace TalreRex.Helpers
{
    public class SupportedWallet
    {
        private string _category;
        private string _reason;

        public SupportedWallet(
            string category,
            SupportedWalletCodeType supportedWalletCode,
            string name,
            string reason,
            ProvisionStatusType provisionStatus,
            string logoImageURLString,
            List<SupportedDevice> supportedDevice)
        {
            Category = category;
            SupportedWalletCode = supportedWalletCode;
            Name = name;
            Reason = reason;
            ProvisionStatus = provisionStatus;
            LogoImageURLString = logoImageURLString;
            // The list reference is stored as passed, so later changes by the caller show here,
            // and null stays null.
            SupportedDevice = supportedDevice;
        }

        /// <summary>
        /// Category and Reason have only private setters, so they are stored but cannot be read
        /// from outside.
        /// </summary>
        string Category { set => _category = value; }
        public SupportedWalletCodeType SupportedWalletCode { get; private set; }
        public string Name { get; private set; }
        string Reason { set => _reason = value; }
        public ProvisionStatusType ProvisionStatus { get; private set; }
        public string LogoImageURLString { get; private set; }
        public List<SupportedDevice> SupportedDevice { get; private set; }

        /// <summary>
        /// True once the card is provisioned to this wallet.
        /// </summary>
        public bool Active => ProvisionStatus == ProvisionStatusType.AlreadyProvisioned
            || ProvisionStatus == ProvisionStatusType.AlreadyProvisionedAndSetAsDefault
            || ProvisionStatus == ProvisionStatusType.ProvisionedInCurrentDevice;
    }
}

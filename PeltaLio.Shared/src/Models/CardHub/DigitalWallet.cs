/*
 * Describes one digital-wallet option: its SupportedWallet, active flag, a two-string status
 * tuple, name, icon and ADA texts for the setup and active states. Separate booleans mark the
 * Google, Samsung and Apple wallets, and a list holds the supported devices.
 */
using System;
using System.Collections.Generic;
using TalreRex.Helpers;

namespace PeltaLio.Shared.Models.CardHub
{
    public class DigitalWallet : BaseModel
    {
        public SupportedWallet SupportedWallet { get; set; }
        public bool IsActive { get; set; }
        public Tuple<string, string> WalletStatus { get; set; }
        public string Name { get; set; }
        public string Icon { get; set; }
        public string SetupWalletADAText { get; set; }
        public string ActiveWalletADAText { get; set; }
        public bool IsGoogleWallet { get; set; }
        public bool IsSamsungWallet { get; set; }
        public bool IsAppleWallet { get; set; }
        public List<SupportedDevice> SupportedDevice { get; set; }
    }
}

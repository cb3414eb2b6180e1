/*
 * Dialog fragment for the fingerprint plugin's prompt that sets its default and positive colors to
 * one green before the base class builds its view.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Plugin.Fingerprint.Dialog;

namespace PeltaLio.Droid
{
	public class BiometricDialogFragment : FingerprintDialogFragment
	{
	
        [Obsolete]
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			DefaultColor = Color.ParseColor("#6AB800");
			PositiveColor = Color.ParseColor("#6AB800");

			return base.OnCreateView(inflater, container, savedInstanceState);
		}


	}
}

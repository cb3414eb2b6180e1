/*
 * Wraps MessagingCenter so SMS events are keyed by their enum name, with Notify sending from one
 * shared static sender object.
 */
using System;
using PeltaLio.Shared.Enums;
using Xamarin.Forms;

namespace PeltaLio.Shared.Providers.Syvaren
{
	public static class SmsUtilities
	{
		private static readonly object CurrentClass = new object ();

		public static void Subscribe<TArgs>(this object subscriber, SmsEvents eventSubscribed, Action<TArgs> callBack)
		{
			// The sender argument is ignored, so any Notify with a matching event and TArgs
			// reaches callBack.
			MessagingCenter.Subscribe<object, TArgs>(subscriber, eventSubscribed.ToString(), (e, a) => callBack(a));
		}

		public static void Notify<TArgs>(SmsEvents eventNotified, TArgs argument)
		{
			MessagingCenter.Send<object, TArgs>(CurrentClass, eventNotified.ToString(), argument);
		}
	}
}

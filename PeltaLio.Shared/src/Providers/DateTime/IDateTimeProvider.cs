/*
 * Supplies the current time through a read-only Now property.
 */
using System;

namespace PeltaLio.Shared.Providers.DateTime
{
	public interface IDateTimeProvider
	{
		System.DateTime Now
		{
			get;
		}
		
	}
}

/*
 * Social media networks with implicit values; LinkedIn is zero.
 */
namespace PeltaLio.Shared
{
	public enum SocialMediaEnum
	{
		LinkedIn,
		Instagram,
		Facebook,
		Youtube,
		Twitter,		
	}
}

/*
 * Pairs a claims token string with the time it expires.
 */
using System;

namespace PeltaLio.Shared.Models
{
    public class AuthToken
    {
        public string ClaimsToken { get; set; }
        public DateTime Expiration { get; set; }
    }
}

// Stands in for the MuleSoft user profile API: the signed-in user's personal and business profiles, names AES-encrypted.
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BankStandIn
{
    public static class Profiles
    {
        public static void Map(WebApplication app, Bank bank)
        {
            bank.MapMulesoft(app, "GET", "northbank.user.profile.api/v1/user/profiles", (c, session) => Task.FromResult(
                !string.Equals(c.Request.Query["signOnId"], session.User.UserId, StringComparison.OrdinalIgnoreCase)
                    ? Results.Json(new { type = "Forbidden", title = "Forbidden", status = 403, detail = "signOnId is not the signed-in user." }, statusCode: 403)
                    : Results.Json(new
                    {
                        profiles = session.User.Profiles.Select(p => new
                        {
                            relationshipRcifId = p.RelationshipRcifId,
                            authRcifId = p.AuthRcifId,
                            opaqueId = p.Id,
                            owner = true,
                            @default = p.Default,
                            id = p.Id,
                            profileType = p.Type,
                            mobileDefault = p.Default ? "Y" : "N",
                            profileName = bank.Encrypt(p.Name)
                        })
                    })));
        }
    }
}

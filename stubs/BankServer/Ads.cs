// Stands in for the RAS ads service: ads per page zone with their images, and the ad events the app posts.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BankStandIn
{
    public static class Ads
    {
        public static void Map(WebApplication app, Bank bank)
        {
            app.MapGet("/ras/GetAds", (HttpContext c, string sessionId, string zone) =>
            {
                var root = $"{c.Request.Scheme}://{c.Request.Host}/ras/images/";
                return Results.Json(new
                {
                    sessionId,
                    ads = bank.Data.Ads.Where(a => (string)a["zoneId"] == zone).Select(a => new
                    {
                        zoneId = zone,
                        adId = (string)a["adId"],
                        offerCode = (string)a["offerCode"],
                        trackingCode = (string)a["trackingCode"],
                        mobileAdImage = new { src = root + (string)a["image"], alt = (string)a["alt"] },
                        mobileAdCta = new { url = (string)a["url"] },
                        adTitle = (string)a["adTitle"]
                    })
                });
            });
            app.MapGet("/ras/images/{name}", (string name) =>
                bank.Data.Images.TryGetValue(name, out var image) ? Results.Bytes(Convert.FromBase64String(image), "image/png") : Results.NotFound());
            app.MapPost("/ras/PostAdEvents", async (HttpContext c) =>
            {
                var body = await c.Request.ReadFromJsonAsync<JsonObject>();
                body["source"] = "ads";
                bank.Log(body);
                return Results.Json(new { ok = true });
            });
        }
    }
}

/*
 * Reads the per-channel lock states from a set-card-controls call and converts them into the app's
 * ControlList, one Control for each entry received.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Cards;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Cards
{
  public class SetControlsByCardResponse : BaseResponse
  {
    [JsonProperty("controlList")]
    public List <Control> ControlList {
      get; set;
    }

    public Models.Cards.ControlList Convert()
    {
      var controlsList = new Models.Cards.ControlList
                            {
                              IsSuccessful = IsSuccessful,
                              Controls = new List<Models.Cards.Control>()
      };

      // A null or empty list still returns a non-null, empty Controls list, so callers can iterate
      // without a null check.
      if (ControlList == null || !ControlList.Any())
      {
        return controlsList;
      }

      foreach (var c in ControlList)
      {
        bool isLocked;
        // TryParse leaves false for a null, missing or unparseable status, so such a control is
        // reported as unlocked. "true" parses in any letter case.
        bool.TryParse(c?.Status, out isLocked);

        // The null-conditional guards null list entries, so such an entry still adds a Control
        // instead of throwing.
        PaymentChannel? name = EnumHelper.GetEnum<PaymentChannel>(c?.Name, true);

        controlsList.Controls.Add(
          new Models.Cards.Control
            {
              Name = name,
              IsLocked = isLocked
            });
      }

      return controlsList;
    }
  }
}

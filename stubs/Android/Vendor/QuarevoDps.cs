// Stands in for the classes of the Quarevo DPS bridge Java library that 012 does not bind (compiled into 012).
using System.Collections.Generic;

namespace Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model
{
    public sealed class Evvovik : Java.Lang.Object
    {
        public Evvovik(string appName, string baseUrl, string institutionId, string type, string ssoKey, bool preCacheContacts,
            IDictionary<string, string> uiCustomization, IDictionary<string, IDictionary<string, string>> appData, IDictionary<string, string> parameters) { }
    }
}
namespace Com.Quarevo.Dps.Mobile.Sdk.Bridge.Controller
{
    public sealed class Bridge : Java.Lang.Object
    {
        public Bridge(Android.Content.Context context, Model.Evvovik model) { }
        public AndroidX.Fragment.App.Fragment View() => null;
    }
}

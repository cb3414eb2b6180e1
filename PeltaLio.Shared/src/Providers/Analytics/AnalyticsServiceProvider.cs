/*
 * Builds analytics events from the current page and the cached customer values, and hands them to
 * a platform analytics service resolved through DependencyService. All state is static. The
 * page-view calls, TrackStateForPageLoad and GetAnalyticsForTransferSstTrack, move CurrentPage,
 * PreviousPage and PreviousPageInStack forward, and the logout, scroll and tool actions later
 * reuse CurrentPage as their page name. Callers must set IsFeatureFlagOn, ClientAppSettings and
 * the customer fields before tracking. Every sender except TrackActionForMenuLinkClick sends
 * nothing unless the flag is on and the category is not suppressed. Each sender catches its own
 * exceptions and reports them to App Center Crashes instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using PeltaLio.Shared.Models.Analytics;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PeltaLio.Shared.Providers.Analytics
{
    using Device = Xamarin.Forms.Device;

    /// <summary>
    /// Static store of analytics state plus the senders that read it; one shared instance of every
    /// field serves the whole app.
    /// </summary>
    public class AnalyticsServiceProvider
    {
        /// <summary>
        /// Page name of the latest page view, in "mob|section|page" form. ClearAnalyticsData sets
        /// it to "mob|login|home", which TrackActionForLogout treats as already logged out.
        /// </summary>
        public static string CurrentPage { get; set; }
        /// <summary>
        /// PreviousPage is the page tracked before CurrentPage, and PreviousPageInStack is the one
        /// before that. Keeping the older page lets a repeated view of the same page still report a
        /// different previous page.
        /// </summary>
        public static string PreviousPage { get; set; }
        public static string PreviousPageInStack { get; set; }
        /// <summary>
        /// Read by TrackActionForLogout as rb.logout.inactivity ("y" or "n"), then reset to false
        /// after every logout call that does not throw.
        /// </summary>
        public static bool IsSessionExpired { get; set; }
        /// <summary>
        /// The customer values from here on are lowercased when sent, and a null or whitespace
        /// value is sent as "n/a". ClearAnalyticsData empties these at logout, so they read as
        /// "n/a" until set again.
        /// </summary>
        public static string RcifForAnalytics { get; set; }
        public static string EcidForAnalytics { get; set; }
        public static string CustomerProfileForAnalytics { get; set; }
        public static string CustomerProfileCountForAnalytics { get; set; }
        public static string CustomerTypeForAnalytics { get; set; }
        public static string AccountSubTypeForAnalytics { get; set; }
        /// <summary>
        /// Account subtype used only for pages whose name contains "mob|cards|manage cards"; it is
        /// kept apart from AccountSubTypeForAnalytics.
        /// </summary>
        public static string AccountSubTypeForCard { get; set; }
        public static string AccountsPresentedForAnalytics { get; set; }
        /// <summary>
        /// Sent as rb.content.termitoffersexist only on the "mob|accounts|term it offers" page
        /// view.
        /// </summary>
        public static string TermitOffersExistForAnalytics { get; set; }
        //BNG-19687 Added the property to save the field available
        public static string FundsAvailability { get; set; }
        //BNG-19733 Added the property to save the transfer duration
        public static string TransferDuration { get; set; }
        public static bool IsAnalyticsPhase { get; set; }
        /// <summary>
        /// One-shot value: TrackActionForSStTrack adds it to the next event it sends and then
        /// clears it.
        /// </summary>
        public static string TermitPlanSelected { get; set; }
        /// <summary>
        /// Master switch. While false, every sender except TrackActionForMenuLinkClick builds and
        /// sends nothing, though the page-view methods still move the page history forward.
        /// </summary>
        public static bool IsFeatureFlagOn { get; set; }
        /// <summary>
        /// Categories whose events are suppressed. Each entry is compared with category.ToLower(),
        /// so only lowercase entries ever match. If this array is null, Contains throws and the
        /// catch drops the event.
        /// </summary>
        public static string[] ClientAppSettings { get; set; }
        public static string LoginType { get; set; }
        public static bool IsBackFromImageReview { get; set; }
        public static bool IsBackFromCameraPermissions { get; set; }
        public static bool IsLoginAttepmt { get; set; }
        // BNG-20622 For Statement enrolled
        public static bool CustomerIsEnrolledForAnalytics { get; set; }
        /// <summary>
        /// Sends a page-view state for a page named like "mob|accounts|home" and moves the page
        /// history forward. Example: tracking A, then B, then B again reports previous pages "n/a",
        /// A and A, because a repeat of PreviousPage first swaps in PreviousPageInStack. With the
        /// flag on, the name needs at least two "|"-separated segments, or GetSiteSection throws
        /// and both the event and the history update are skipped.
        /// </summary>
        public static void TrackStateForPageLoad(string page, string category, string subChannel = null, Dictionary<string, string> data = null)
        {
            try
            {
                CurrentPage = page;
                // Without this swap, viewing the same page twice would report the page as its own
                // previous page.
                if (CurrentPage?.Equals(PreviousPage) == true)
                {
                    PreviousPage = PreviousPageInStack;
                }

                if (IsFeatureFlagOn)
                {
                    // A category listed in ClientAppSettings suppresses the event, and the same
                    // check guards every sender below. category.ToLower() runs before the
                    // whitespace test, so a null category throws here and the catch drops the
                    // event.
                    if (!ClientAppSettings.Contains(category.ToLower()) || string.IsNullOrWhiteSpace(category))
                    {
                        // Base fields shared by every page view. Optional values fall back to
                        // "n/a", and the device-dependent values (siteview, server, codeversion)
                        // are empty when Device.Idiom is Unsupported. Codeversion can also be null
                        // if the service returns no extension version.
                        var analyticsContextDataModel = new AnalyticsContextDataModel
                        {
                            Message = page,
                            AnalyticsData = new Dictionary<string, string>
                            {
                                //eVar531 - Action Event
                                ["rb.action.event"] = "page view",
                                //eVar500 - Each Page Name
                                ["rb.content.pagename"] = page,
                                //eVar525 - Device Platform
                                ["rb.content.platform"] = Device.RuntimePlatform.ToString(),
                                //eVar510 - Site Section 1 (menu)
                                ["rb.content.sitesection1"] = GetSiteSection(page, 1),
                                //eVar511 - Site Section 2
                                ["rb.content.sitesection2"] = !string.IsNullOrWhiteSpace(subChannel) ? subChannel : "n/a",
                                //eVar526 - Language
                                ["rb.content.language"] = CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower(),
                                //eVar527 - Site View
                                ["rb.content.siteview"] = GetSiteView().ToLower(),
                                //eVar524 - App Name-Server
                                ["rb.content.server"] = GetServer(),
                                //eVar536 - Previous Page Name
                                ["rb.content.previouspagename"] = !string.IsNullOrWhiteSpace(PreviousPage) ? PreviousPage : "n/a",
                                //eVar517 - ECID
                                ["rb.user.ecid"] = "D=mid",
                                //eVar540 - Adobe Code Version
                                ["rb.adobe.codeversion"] = (Device.Idiom != TargetIdiom.Unsupported) ? DependencyService.Get<IAdobeAnalytics>().GetExtensionVersion()?.ToLower() : string.Empty,
                                //eVar501 - RCIF Number
                                ["rb.user.rcif"] = !string.IsNullOrWhiteSpace(RcifForAnalytics) ? RcifForAnalytics.ToLower() : "n/a",
                                // eVar502 - In Mobile App ID of Customer (not used)
                                ["rb.user.iid"] = "n/a",
                                //eVar513 - Customer Profile
                                //BNG-18981 - Changed this field to Customer Segment
                                ["rb.user.customerprofile"] = !string.IsNullOrWhiteSpace(CustomerProfileForAnalytics) ? CustomerProfileForAnalytics.ToLower() : "n/a",
                                //eVar514 - Customer Profile Count
                                //BNG-18981 - Changed this field to Number of Accounts
                                ["rb.user.customerprofilecount"] = !string.IsNullOrWhiteSpace(CustomerProfileCountForAnalytics) ? CustomerProfileCountForAnalytics.ToLower() : "n/a",
                                // eVar512 - Customer Type
                                ["rb.user.customertype"] = !string.IsNullOrWhiteSpace(CustomerTypeForAnalytics) ? CustomerTypeForAnalytics.ToLower() : "n/a"
                            }
                        };
                        //BNG-18318  Pass AccountSubType for Accounts and Mobile Deposit Pages
                        string siteSection1 = GetSiteSection(page, 1);
                        // Here siteSection1 is not lowercased, unlike in
                        // GetAnalyticsForTransferSstTrack, so these comparisons are case-sensitive
                        // against the raw page name. The extra keys are added with Add, which
                        // throws on a key already present. The catch then drops the whole event,
                        // so a new branch must not add a key that another branch adds for the same
                        // page.
                        if (siteSection1.Equals("accounts") || siteSection1.Equals("mobile deposits"))
                        {
                            // BNG-20028 Account Subtype empty for mobile deposits
                            if (!page.Equals("mob|mobile deposits|make a deposit") && !page.Equals("mob|accounts|home"))
                            {
                                //eVar505- Account Sub-Type
                                analyticsContextDataModel.AnalyticsData.Add("rb.user.accountsubtype", !string.IsNullOrWhiteSpace(AccountSubTypeForAnalytics) ? AccountSubTypeForAnalytics.ToLower() : "n/a");
                            }

                            // Account types presented are sent only for accounts pages outside the
                            // "termit" category. "termit".ToLower() is just "termit", and the
                            // comparison is case-sensitive.
                            if (!category.Equals("termit".ToLower()) && !siteSection1.Equals("mobile deposits"))
                            {
                                //eVar504 - Account Types Presented
                                analyticsContextDataModel.AnalyticsData.Add("rb.user.accountspresented", !string.IsNullOrWhiteSpace(AccountsPresentedForAnalytics) ? AccountsPresentedForAnalytics.ToLower() : "n/a");
                            }
                        }

                        // Login pages always send both account fields as "n/a", whatever the
                        // stored values are.
                        if (siteSection1.Equals("login"))
                        {
                            //eVar505- Account Sub-Type
                            analyticsContextDataModel.AnalyticsData.Add("rb.user.accountsubtype", "n/a");
                            //eVar504 - Account Types Presented
                            analyticsContextDataModel.AnalyticsData.Add("rb.user.accountspresented", "n/a");
                        }


                        if (page == "mob|accounts|term it offers")
                        {
                            //BNG-18765
                            analyticsContextDataModel.AnalyticsData.Add("rb.content.termitoffersexist", !string.IsNullOrWhiteSpace(TermitOffersExistForAnalytics) ? TermitOffersExistForAnalytics.ToLower() : "n/a");
                        }

                        // BNG-20494 Statement Enrolled
                        if (page == "mob|accounts|statements")
                        {
                            // Enrolment is a bool that defaults to false, so this page sends
                            // "enrolled" or "not_enrolled" and never "n/a".
                            analyticsContextDataModel.AnalyticsData.Add("rb.content.statementenrolled", CustomerIsEnrolledForAnalytics ? "enrolled" : "not_enrolled");
                        }

                        // BNG-20452 Card Type Analytics
                        if (page.Contains("mob|cards|manage cards"))
                        {
                            // Uses Contains rather than Equals, so every page whose name includes
                            // this path, including deeper pages under it, gets the card subtype.
                            analyticsContextDataModel.AnalyticsData.Add("rb.user.accountsubtype", !string.IsNullOrWhiteSpace(AccountSubTypeForCard) ? AccountSubTypeForCard.ToLower() : "n/a");
                        }

                        // When Idiom is Unsupported the event is built but never handed to the
                        // analytics service.
                        if (Device.Idiom != TargetIdiom.Unsupported)
                            DependencyService.Get<IAdobeAnalytics>().TrackState(analyticsContextDataModel.Message, analyticsContextDataModel.AnalyticsData, category);
                    }
                }
                // The history moves forward whether or not an event was sent, but not when an
                // earlier step threw.
                PreviousPageInStack = PreviousPage;
                PreviousPage = page;
            }
            catch (Exception ex)
            {
                // Every failure, such as a short page name or a null category, is reported to
                // Crashes and not rethrown.
                Crashes.TrackError(ex);

            }
        }
        /// <summary>
        /// Returns the app package name and a fixed environment suffix joined by "|", or an empty
        /// string when Idiom is Unsupported.
        /// </summary>
        public static string GetServer()
        {
            if (Device.Idiom == TargetIdiom.Unsupported)
                return string.Empty;
            return AppInfo.PackageName.ToString() + "|YOUR_ADOBE_LAUNCH_ENVIRONMENT_ID";
        }

        /// <summary>
        /// Joins idiom, orientation and screen width*height, for example
        /// "Phone|Portrait|1080*1920", which callers lowercase to "phone|portrait|1080*1920".
        /// Returns an empty string when Idiom is Unsupported.
        /// </summary>
        public static string GetSiteView()
        {
            if (Device.Idiom == TargetIdiom.Unsupported)
                return string.Empty;
            return Device.Idiom.ToString() + "|" + DeviceDisplay.MainDisplayInfo.Orientation.ToString() + "|" + DeviceDisplay.MainDisplayInfo.Width.ToString() + "*" + DeviceDisplay.MainDisplayInfo.Height.ToString();
        }

        /// <summary>
        /// Splits on "|" and returns the segment at index, so "mob|accounts|home" with index 1
        /// gives "accounts". A name with too few segments throws IndexOutOfRangeException, and a
        /// null name throws NullReferenceException; callers rely on their own catch.
        /// </summary>
        public static string GetSiteSection(string pageName, int index)
        {
            return pageName.Split('|')[index];
        }

        /// <summary>
        /// Empties the customer fields, which senders then report as "n/a", and points CurrentPage
        /// at the login home page. Other fields, such as PreviousPage, AccountSubTypeForCard,
        /// FundsAvailability and TermitPlanSelected, keep their values.
        /// </summary>
        public static void ClearAnalyticsData()
        {
            RcifForAnalytics = string.Empty;
            EcidForAnalytics = string.Empty;
            CustomerProfileForAnalytics = string.Empty;
            CustomerProfileCountForAnalytics = string.Empty;
            CustomerTypeForAnalytics = string.Empty;
            AccountSubTypeForAnalytics = string.Empty;
            AccountsPresentedForAnalytics = string.Empty;
            CurrentPage = "mob|login|home";
        }

        /// <summary>
        /// Sends a "login attempt" action on the login home page; loginType is passed through
        /// unchanged and is not lowercased.
        /// </summary>
        public static void TrackActionForLoginClick(string loginType, string category)
        {
            try
            {
                if (IsFeatureFlagOn)
                {
                    if (!ClientAppSettings.Contains(category.ToLower()) || string.IsNullOrWhiteSpace(category))
                    {
                        var analyticsContextDataModel = new AnalyticsContextDataModel
                        {
                            Message = "login tracking",
                            AnalyticsData = new Dictionary<string, string>
                            {
                                ["rb.action.event"] = "login attempt",
                                ["rb.login.type"] = loginType,
                                ["rb.content.pagename"] = "mob|login|home"
                            }
                        };
                        DependencyService.Get<IAdobeAnalytics>().TrackAction(analyticsContextDataModel.Message, analyticsContextDataModel.AnalyticsData, category);
                    }
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }

        /// <summary>
        /// Same shape as the login click event, with the event set to "login success".
        /// </summary>
        public static void TrackActionForLoginSuccess(string loginType, string category)
        {
            try
            {
                if (IsFeatureFlagOn)
                {
                    if (!ClientAppSettings.Contains(category.ToLower()) || string.IsNullOrWhiteSpace(category))
                    {
                        var analyticsContextDataModel = new AnalyticsContextDataModel
                        {
                            Message = "login tracking",
                            AnalyticsData = new Dictionary<string, string>
                            {
                                ["rb.action.event"] = "login success",
                                ["rb.login.type"] = loginType,
                                ["rb.content.pagename"] = "mob|login|home"
                            }
                        };
                        DependencyService.Get<IAdobeAnalytics>().TrackAction(analyticsContextDataModel.Message, analyticsContextDataModel.AnalyticsData, category);
                    }
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }

        /// <summary>
        /// Same shape as the login click event, with the error message added in lowercase; a null
        /// error throws at ToLower and the event is dropped.
        /// </summary>
        public static void TrackActionForLoginFailure(string loginType, string error, string category)
        {
            try
            {
                if (IsFeatureFlagOn)
                {
                    if (!ClientAppSettings.Contains(category.ToLower()) || string.IsNullOrWhiteSpace(category))
                    {
                        var analyticsContextDataModel = new AnalyticsContextDataModel
                        {
                            Message = "login tracking",
                            AnalyticsData = new Dictionary<string, string>
                            {
                                ["rb.action.event"] = "login failure",
                                ["rb.login.type"] = loginType,
                                ["rb.content.pagename"] = "mob|login|home",
                                ["rb.error.message"] = error.ToLower()
                            }
                        };
                        DependencyService.Get<IAdobeAnalytics>().TrackAction(analyticsContextDataModel.Message, analyticsContextDataModel.AnalyticsData, category);
                    }
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }

        /// <summary>
        /// Sends a link click whose name is prefixed with the lowercased type, so linktype "Button"
        /// and linkname "Pay" give "button-Pay". A null or empty linktype leaves the name
        /// unchanged, and a null linktype sends a null rb.link.type. The given page name fills both
        /// page fields.
        /// </summary>
        public static void TrackActionForLinkClick(string linkname, string linktype, string pagename, string category, string ssolink = null)
        {
            try
            {
                if (IsFeatureFlagOn)
                {
                    if (!ClientAppSettings.Contains(category.ToLower()) || string.IsNullOrWhiteSpace(category))
                    {
                        var analyticsContextDataModel = new AnalyticsContextDataModel
                        {
                            Message = "link click tracking",
                            AnalyticsData = new Dictionary<string, string>
                            {
                                ["rb.action.event"] = "link click",
                                ["rb.link.name"] = !string.IsNullOrEmpty(linktype) ? string.Format("{0}-{1}", linktype.ToLower(), linkname) : linkname, // BNG - 19351
                                ["rb.link.type"] = linktype?.ToLower(),
                                ["rb.link.pagename"] = pagename,
                                ["rb.content.pagename"] = pagename
                            }
                        };
                        // rb.link.sso is present only when a non-blank SSO link is passed.
                        if (!string.IsNullOrWhiteSpace(ssolink))
                        {
                            analyticsContextDataModel.AnalyticsData.Add("rb.link.sso", ssolink);
                        }
                        DependencyService.Get<IAdobeAnalytics>().TrackAction(analyticsContextDataModel.Message, analyticsContextDataModel.AnalyticsData, category);
                    }
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }

        /// <summary>
        /// Sends a menu link click without checking IsFeatureFlagOn or ClientAppSettings, and
        /// always with an empty category. Clicks from the login home page or the identity
        /// confirmation page are reported against the accounts home page. A null pagename or
        /// linktype throws and the event is dropped.
        /// </summary>
        public static void TrackActionForMenuLinkClick(string linkname, string linktype, string pagename)
        {
            try
            {
                if (pagename.Equals("mob|login|home") || pagename.Equals("mob|login|confirm your identity"))
                {
                    pagename = "mob|accounts|home";
                }

                var analyticsContextDataModel = new AnalyticsContextDataModel
                {
                    Message = "link click tracking",
                    AnalyticsData = new Dictionary<string, string>
                        {
                            ["rb.action.event"] = "link click",
                            ["rb.link.name"] = linkname,
                            ["rb.link.type"] = linktype.ToLower(),
                            ["rb.link.pagename"] = pagename,
                            ["rb.content.pagename"] = pagename
                        }
                };
                DependencyService.Get<IAdobeAnalytics>().TrackAction(analyticsContextDataModel.Message, analyticsContextDataModel.AnalyticsData, string.Empty);
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }

        /// <summary>
        /// Sends a logout action unless the user is already on the login home page, then resets
        /// IsSessionExpired and the customer data.
        /// </summary>
        public static void TrackActionForLogout(string category)
        {
            try
            {
                if (IsFeatureFlagOn)
                {
                    if (!ClientAppSettings.Contains(category.ToLower()) || string.IsNullOrWhiteSpace(category))
                    {
                        // ClearAnalyticsData leaves CurrentPage at the login home page, so a
                        // second logout sends nothing unless a page view came in between. A null
                        // CurrentPage throws here.
                        if (!CurrentPage.Equals("mob|login|home"))
                        {
                            var analyticsContextDataModel = new AnalyticsContextDataModel
                            {
                                Message = "login tracking",
                                AnalyticsData = new Dictionary<string, string>
                                {
                                    ["rb.action.event"] = "logout",
                                    ["rb.logout.inactivity"] = IsSessionExpired ? "y" : "n",
                                    ["rb.content.pagename"] = CurrentPage
                                }
                            };

                            DependencyService.Get<IAdobeAnalytics>().TrackAction(analyticsContextDataModel.Message, analyticsContextDataModel.AnalyticsData, category);
                        }
                    }
                }
                // These resets run even when the flag is off or the category is suppressed, but
                // are skipped if an earlier step throws.
                IsSessionExpired = false;
                ClearAnalyticsData();
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }

        /// <summary>
        /// Reports the scroll depth as given against CurrentPage, not against a page passed in by
        /// the caller.
        /// </summary>
        public static void TrackActionForScrollTrack(string scrollPercent, string category)
        {
            try
            {
                if (IsFeatureFlagOn)
                {
                    if (!ClientAppSettings.Contains(category.ToLower()) || string.IsNullOrWhiteSpace(category))
                    {
                        var analyticsContextDataModel = new AnalyticsContextDataModel
                        {
                            Message = "scroll tracking",
                            AnalyticsData = new Dictionary<string, string>
                            {
                                ["rb.action.event"] = "scroll track",
                                ["rb.scroll.percent"] = scrollPercent,
                                ["rb.content.pagename"] = CurrentPage
                            }
                        };

                        DependencyService.Get<IAdobeAnalytics>().TrackAction(analyticsContextDataModel.Message, analyticsContextDataModel.AnalyticsData, category);
                    }
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }

        /// <summary>
        /// Sends a tool step against CurrentPage; the tool name and step are passed through
        /// unchanged and are not lowercased.
        /// </summary>
        public static void TrackActionForToolTrack(string toolName, string toolStep, string category)
        {
            try
            {
                if (IsFeatureFlagOn)
                {
                    if (!ClientAppSettings.Contains(category.ToLower()) || string.IsNullOrWhiteSpace(category))
                    {
                        var analyticsContextDataModel = new AnalyticsContextDataModel
                        {
                            Message = "tool tracking",
                            AnalyticsData = new Dictionary<string, string>
                            {
                                ["rb.action.event"] = "tool track",
                                ["rb.tool.name"] = toolName,
                                ["rb.content.pagename"] = CurrentPage,
                                ["rb.tool.step"] = toolStep
                            }
                        };
                        DependencyService.Get<IAdobeAnalytics>().TrackAction(analyticsContextDataModel.Message, analyticsContextDataModel.AnalyticsData, category);
                    }
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);

            }
        }

        //BNG-19098 : Tracking correct Tool Name for Report Stolen Card Success Flow
        public static void TrackActionForReportStolenCardToolTrack(string toolName, string toolStep, string isOrderReplacement, string category)
        {
            try
            {
                if (IsFeatureFlagOn)
                {
                    if (!ClientAppSettings.Contains(category.ToLower()) || string.IsNullOrWhiteSpace(category))
                    {
                        // Same as the plain tool event, plus the order-replacement answer, which
                        // is passed through as a string unchanged.
                        var analyticsContextDataModel = new AnalyticsContextDataModel
                        {
                            Message = "tool tracking",
                            AnalyticsData = new Dictionary<string, string>
                            {
                                ["rb.action.event"] = "tool track",
                                ["rb.tool.name"] = toolName,
                                ["rb.content.pagename"] = CurrentPage,
                                ["rb.tool.step"] = toolStep, // BNG-23815
                                ["rb.tool.orderreplacementcard"] = isOrderReplacement
                            }
                        };
                        DependencyService.Get<IAdobeAnalytics>().TrackAction(analyticsContextDataModel.Message, analyticsContextDataModel.AnalyticsData, category);
                    }
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);

            }
        }

        /// <summary>
        /// Sends a self-service transaction step; unlike the tool events it uses the page passed
        /// in, not CurrentPage.
        /// </summary>
        public static void TrackActionForSStTrack(string toolName, string toolStep, string page, string category)
        {
            try
            {
                if (IsFeatureFlagOn)
                {
                    if (!ClientAppSettings.Contains(category.ToLower()) || string.IsNullOrWhiteSpace(category))
                    {
                        var analyticsContextDataModel = new AnalyticsContextDataModel
                        {
                            Message = "self service transactions",
                            AnalyticsData = new Dictionary<string, string>
                            {
                                ["rb.action.event"] = "sst track",
                                ["rb.sst.name"] = toolName,
                                ["rb.content.pagename"] = page,
                                ["rb.sst.step"] = toolStep // BNG - 22883
                            }
                        };

                        //BNG-22810
                        if (!string.IsNullOrWhiteSpace(TermitPlanSelected))
                        {
                            // The plan is added in lowercase and then cleared, so only this event
                            // carries it. If the flag is off or the category is suppressed, the
                            // plan stays set for a later call.
                            analyticsContextDataModel.AnalyticsData.Add("rb.sst.termitplanselected", TermitPlanSelected.ToLower());
                            TermitPlanSelected = string.Empty;
                        }
                        DependencyService.Get<IAdobeAnalytics>().TrackAction(analyticsContextDataModel.Message, analyticsContextDataModel.AnalyticsData, category);
                    }
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);

            }
        }

        /// <summary>
        /// Page-view state for transfer and deposit steps. It moves the page history forward like
        /// TrackStateForPageLoad and sends the same base fields plus the SST name and step.
        /// Differences from TrackStateForPageLoad: the site section is lowercased, the language is
        /// not, and no accounts, login, cards or statement fields are added. Frequency and duration
        /// are sent only on the "complete" step, and only when both are non-blank.
        /// </summary>
        public static void GetAnalyticsForTransferSstTrack(string sstName, string sstStep, string page, string category, string transferFrequency = null, string duration = null, string subChannel = null)
        {
            try
            {
                CurrentPage = page;

                if (CurrentPage?.Equals(PreviousPage) == true)
                {
                    PreviousPage = PreviousPageInStack;
                }

                if (IsFeatureFlagOn)
                {
                    if (!ClientAppSettings.Contains(category.ToLower()) || string.IsNullOrWhiteSpace(category))
                    {
                        var analyticsContextDataModel = new AnalyticsContextDataModel
                        {
                            Message = page,
                            AnalyticsData = new Dictionary<string, string>
                            {
                                //eVar531 - Action Event
                                ["rb.action.event"] = "page view",
                                //eVar500 - Each Page Name
                                ["rb.content.pagename"] = page,
                                //eVar525 - Device Platform
                                ["rb.content.platform"] = Device.RuntimePlatform.ToString(),
                                //eVar510 - Site Section 1 (menu)
                                ["rb.content.sitesection1"] = GetSiteSection(page, 1).ToLower(),
                                //eVar511 - Site Section 2
                                ["rb.content.sitesection2"] = !string.IsNullOrWhiteSpace(subChannel) ? subChannel : "n/a",
                                //eVar526 - Language
                                ["rb.content.language"] = CultureInfo.CurrentCulture.TwoLetterISOLanguageName,
                                //eVar527 - Site View
                                ["rb.content.siteview"] = GetSiteView().ToLower(),
                                //eVar524 - App Name-Server
                                ["rb.content.server"] = GetServer(),
                                //eVar536 - Previous Page Name
                                ["rb.content.previouspagename"] = !string.IsNullOrWhiteSpace(PreviousPage) ? PreviousPage : "n/a",
                                //eVar517 - ECID
                                ["rb.user.ecid"] = "D=mid",
                                //eVar540 - Adobe Code Version
                                ["rb.adobe.codeversion"] = (Device.Idiom != TargetIdiom.Unsupported) ? DependencyService.Get<IAdobeAnalytics>().GetExtensionVersion()?.ToLower() : string.Empty,
                                //eVar501 - RCIF Number
                                ["rb.user.rcif"] = !string.IsNullOrWhiteSpace(RcifForAnalytics) ? RcifForAnalytics.ToLower() : "n/a",
                                // eVar502 - In Mobile App ID of Customer (not used)
                                ["rb.user.iid"] = "n/a",
                                //eVar513 - Customer Profile
                                //BNG-18981 - Changed this field to Customer Segment
                                ["rb.user.customerprofile"] = !string.IsNullOrWhiteSpace(CustomerProfileForAnalytics) ? CustomerProfileForAnalytics.ToLower() : "n/a",
                                //eVar514 - Customer Profile Count
                                //BNG-18981 - Changed this field to Number of Accounts
                                ["rb.user.customerprofilecount"] = !string.IsNullOrWhiteSpace(CustomerProfileCountForAnalytics) ? CustomerProfileCountForAnalytics.ToLower() : "n/a",
                                // eVar512 - Customer Type
                                ["rb.user.customertype"] = !string.IsNullOrWhiteSpace(CustomerTypeForAnalytics) ? CustomerTypeForAnalytics.ToLower() : "n/a"
                            }
                        };

                        //BNG-18318  Pass AccountSubType for Mobile Deposit Page
                        if (GetSiteSection(page, 1).Equals("mobile deposits"))
                        {
                            // The deposit entry page gets no account subtype; every other mobile
                            // deposits page does.
                            if (!page.Equals("mob|mobile deposits|make a deposit"))
                            {
                                //eVar505- Account Sub-Type
                                analyticsContextDataModel.AnalyticsData.Add("rb.user.accountsubtype", !string.IsNullOrWhiteSpace(AccountSubTypeForAnalytics) ? AccountSubTypeForAnalytics.ToLower() : "n/a");
                            }

                            //BNG-19670  Pass Funds Availability to Analytics
                            if (!string.IsNullOrWhiteSpace(FundsAvailability) && sstStep.Equals("complete"))
                            {
                                // FundsAvailability is consumed only on the "complete" step of a
                                // mobile deposits page. On other steps it stays set for a later
                                // call.
                                analyticsContextDataModel.AnalyticsData.Add("rb.sst.fundsavailability", FundsAvailability.ToLower());
                                FundsAvailability = string.Empty;
                            }

                        }
                        // These Add calls run for every page, so no branch above may add
                        // rb.sst.name or rb.sst.step, or the Add throws and the event is dropped.
                        analyticsContextDataModel.AnalyticsData.Add("rb.sst.name", sstName);// BNG - 21981
                        analyticsContextDataModel.AnalyticsData.Add("rb.sst.step", sstStep);// BNG - 21981
                        // sstStep.Equals runs on every call, so a null step throws and the event
                        // is dropped. "complete" matches only in that exact lowercase form.
                        if (sstStep.Equals("complete") && !string.IsNullOrWhiteSpace(transferFrequency) && !string.IsNullOrWhiteSpace(duration)) // BNG - 19733
                        {
                            analyticsContextDataModel.AnalyticsData.Add("rb.sst.transferfrequency".ToLower(), transferFrequency.ToLower());
                            analyticsContextDataModel.AnalyticsData.Add("rb.sst.transferduration".ToLower(), duration.ToLower()); //BNG-23883
                        }
                        DependencyService.Get<IAdobeAnalytics>().TrackState(analyticsContextDataModel.Message, analyticsContextDataModel.AnalyticsData, category);
                    }
                }

                // The history moves forward as in TrackStateForPageLoad: whether or not an event
                // was sent, but not after an exception.
                PreviousPageInStack = PreviousPage;
                PreviousPage = page;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);

            }
        }
    }
}

// Stands in for the phone's display and touch: shows the current page as numbered text lines and acts on typed commands.
using System;
using System.Buffers.Binary;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PeltaLio.Device
{
    public static class Screen
    {
        class Item { public string Kind, Text; public Element Element; public Action Tap; public Action<string> Type, Pick; }
        class Prompt { public string Title, Message; public string[] Buttons; public Action<string> Answer; public Task<string> Task; }

        static readonly ConcurrentQueue<string> Notices = new ConcurrentQueue<string>();
        static readonly List<Prompt> Prompts = new List<Prompt>();
        static readonly List<Item> Items = new List<Item>();
        static readonly ConditionalWeakTable<ItemsView, Dictionary<object, View>> Realized = new ConditionalWeakTable<ItemsView, Dictionary<object, View>>();
        static readonly ConditionalWeakTable<Cell, Cell> Appeared = new ConditionalWeakTable<Cell, Cell>();
        static List<Page> _shown = new List<Page>();

        public static UiThread Ui { get; private set; }
        /// <summary>Pages shown as dialogs over the app (the modal page provider's stand-in keeps them here).</summary>
        public static readonly List<Page> Dialogs = new List<Page>();
        public static readonly List<Exception> Errors = new List<Exception>();
        /// <summary>What the hardware back key does; the start sets it to what the activity does.</summary>
        public static Action BackPressed = FormsBack;
        /// <summary>Runs once before the next command (the app coming back from the background).</summary>
        public static Action NextCommand;
        /// <summary>Looks for messages arriving on the phone; true when some came.</summary>
        public static Func<bool> Poll;
        /// <summary>What tapping a notification with a deep link does; the start sets it to what the activity does.</summary>
        public static Action<string> OpenLink;

        public static void Start(UiThread ui)
        {
            Ui = ui;
            ui.Idle += Sync;
            ui.Crashed += Report;
            MessagingCenter.Subscribe<Page, AlertArguments>(typeof(Screen), Page.AlertSignalName, async (_, a) =>
                a.SetResult(await Ask(a.Title, a.Message, new[] { a.Cancel, a.Accept }.Where(b => b != null).ToArray()) == a.Accept));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(typeof(Screen), Page.ActionSheetSignalName, async (_, a) =>
                a.SetResult(await Ask(a.Title, null, a.Buttons.Concat(new[] { a.Destruction, a.Cancel }).Where(b => b != null).ToArray()) ?? a.Cancel));
        }

        /// <summary>Empties the screen for a fresh start of the app; the pages shown leave it.</summary>
        public static void Clear()
        {
            foreach (var page in Enumerable.Reverse(_shown)) page.SendDisappearing();
            lock (Prompts) Prompts.Clear();
            lock (Dialogs) Dialogs.Clear();
            Notices.Clear();
            Errors.Clear();
            _shown = new List<Page>();
        }

        /// <summary>An exception the app let through: kept for tests, written to stderr, shown as a line.</summary>
        static void Report(Exception e)
        {
            Errors.Add(e);
            Console.Error.WriteLine(e);
            Notice("app error: " + (e.InnerException ?? e).GetType().Name + ": " + (e.GetBaseException()).Message);
        }

        /// <summary>A line shown once on the next screen: a received message, a browser or dialer opening, a toast.</summary>
        public static void Notice(string text) => Notices.Enqueue(text);

        /// <summary>Shows a dialog with buttons; completes with the chosen button, or null when dismissed with back.</summary>
        public static Task<string> Ask(string title, string message, params string[] buttons)
        {
            var answer = new TaskCompletionSource<string>();
            lock (Prompts) Prompts.Add(new Prompt { Title = title, Message = message, Buttons = buttons, Answer = b => answer.TrySetResult(b), Task = answer.Task });
            return answer.Task;
        }

        /// <summary>Takes a dialog off the screen without an answer.</summary>
        public static void Dismiss(Task<string> prompt) { lock (Prompts) Prompts.RemoveAll(p => p.Task == prompt); }

        public static bool WaitIdle() => Ui.WaitIdle();

        public static string Render()
        {
            Ui.Invoke(Sync);
            WaitIdle();
            if (Poll?.Invoke() == true) WaitIdle();
            return Ui.Invoke(Draw);
        }

        /// <summary>Does one command (tap N, type N text, pick N item, back, choose button, menu, open link) and returns the screen after it.</summary>
        public static string Do(string command)
        {
            var resume = NextCommand;
            NextCommand = null;
            var error = Ui.Invoke(() =>
            {
                try { resume?.Invoke(); return Act(command.Trim()); }
                catch (Exception e) { Report(e); return null; }
            });
            var screen = Render();
            return error == null ? screen : error + "\n" + screen;
        }

        /// <summary>The number of the first element whose text contains the given text, else of the element so named (x:Name, automation id), or 0.</summary>
        public static int Find(string text)
        {
            Render();
            return Ui.Invoke(() =>
            {
                lock (Items)
                {
                    var index = Items.FindIndex(i => i.Text?.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
                    return (index >= 0 ? index : Items.FindIndex(i => Name(i.Element, null) == text)) + 1;
                }
            });
        }

        static string Act(string command)
        {
            var parts = command.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            var verb = parts.FirstOrDefault()?.ToLowerInvariant();
            var rest = command.Length > (verb?.Length ?? 0) ? command.Substring(verb.Length).Trim() : "";
            Prompt prompt;
            lock (Prompts) prompt = Prompts.LastOrDefault();
            switch (verb)
            {
                case null: return null;
                case "back":
                    if (prompt != null) { Close(prompt, null); return null; }
                    BackPressed();
                    return null;
                case "choose":
                    var button = prompt?.Buttons.FirstOrDefault(b => string.Equals(b, rest, StringComparison.OrdinalIgnoreCase));
                    if (button == null) return "no button '" + rest + "'";
                    Close(prompt, button);
                    return null;
                case "open" when rest.Length > 0:
                    OpenLink?.Invoke(rest);
                    return null;
                case "menu":
                    if (!(Application.Current?.MainPage is FlyoutPage flyout)) return "no menu here";
                    flyout.IsPresented = !flyout.IsPresented;
                    return null;
            }
            if (prompt != null) return "an alert is open: choose one of its buttons or go back";
            Item item;
            lock (Items) item = int.TryParse(parts.ElementAtOrDefault(1), out var n) && n > 0 && n <= Items.Count ? Items[n - 1]
                : verb == "tap" ? Items.FirstOrDefault(i => string.Equals(i.Text, rest, StringComparison.OrdinalIgnoreCase)) : null;
            if (item == null) return "no element '" + parts.ElementAtOrDefault(1) + "'";
            if (item.Element is VisualElement visual && !visual.IsEnabled) return "element " + parts[1] + " is disabled";
            var argument = parts.ElementAtOrDefault(2) ?? "";
            switch (verb)
            {
                case "tap" when item.Tap != null: item.Tap(); return null;
                case "type" when item.Type != null: item.Type(argument); return null;
                case "pick" when item.Pick != null: item.Pick(argument); return null;
                default: return "cannot " + verb + " a " + item.Kind;
            }
        }

        static void Close(Prompt prompt, string button)
        {
            lock (Prompts) Prompts.Remove(prompt);
            prompt.Answer(button);
        }

        /// <summary>Brings pages on and off the screen as the platform's renderers do: appearing, disappearing, layout.</summary>
        static void Sync()
        {
            var app = Application.Current;
            if (app?.MainPage == null) return;
            var shown = new List<Page>();
            Chain(app.MainPage.Navigation.ModalStack.LastOrDefault() ?? app.MainPage, shown);
            lock (Dialogs) foreach (var dialog in Dialogs) Chain(dialog, shown);
            if (!app.MainPage.IsPlatformEnabled) app.MainPage.IsPlatformEnabled = true;
            foreach (var page in _shown.Except(shown).Reverse()) page.SendDisappearing();
            var old = _shown;
            _shown = shown;
            foreach (var page in shown.Except(old))
            {
                page.IsPlatformEnabled = true;
                if (page.Parent is Application || page.Width <= 0) page.Layout(new Rectangle(0, 0, DevicePlatform.ScreenWidth, DevicePlatform.ScreenHeight));
                page.SendAppearing();
            }
        }

        static void Chain(Page page, List<Page> shown)
        {
            if (page == null) return;
            shown.Add(page);
            switch (page)
            {
                case NavigationPage navigation: Chain(navigation.CurrentPage, shown); break;
                case FlyoutPage flyout: Chain(flyout.Flyout, shown); Chain(flyout.Detail, shown); break;
                case TabbedPage tabs: Chain(tabs.CurrentPage, shown); break;
            }
        }

        static Page Top(Page page) => page switch
        {
            NavigationPage navigation => Top(navigation.CurrentPage),
            FlyoutPage flyout => flyout.IsPresented ? flyout : Top(flyout.Detail),
            TabbedPage tabs => Top(tabs.CurrentPage),
            _ => page
        };

        static string Draw()
        {
            var lines = new List<string>();
            while (Notices.TryDequeue(out var notice)) lines.Add("~ " + notice);
            lock (Items)
            {
                Items.Clear();
                var app = Application.Current;
                Page page;
                lock (Dialogs) page = Dialogs.LastOrDefault();
                page ??= app?.MainPage?.Navigation.ModalStack.LastOrDefault() ?? app?.MainPage;
                page = Top(page);
                if (page is FlyoutPage flyout)
                {
                    lines.Add("== menu ==");
                    Walk(flyout.Flyout, null);
                }
                else if (page != null)
                {
                    lines.Add("== " + (string.IsNullOrEmpty(page.Title) ? page.GetType().Name : page.Title) + (page.IsBusy ? " (busy)" : "") + " ==");
                    foreach (var toolbarItem in page.ToolbarItems)
                        Add("tool", toolbarItem.Text, toolbarItem, ((IMenuItemController)toolbarItem).Activate);
                    Walk(page, null);
                }
                lines.AddRange(Items.Select((item, index) => $"[{index + 1}] {item.Kind}: {item.Text}"));
            }
            Prompt prompt;
            lock (Prompts) prompt = Prompts.LastOrDefault();
            if (prompt != null)
                lines.Add($"** {prompt.Title} | {prompt.Message} | choose: {string.Join(" / ", prompt.Buttons)}");
            return string.Join("\n", lines);
        }

        static void Add(string kind, string text, Element element, Action tap = null, Action<string> type = null, Action<string> pick = null) =>
            Items.Add(new Item { Kind = kind, Text = text, Element = element, Tap = tap, Type = type, Pick = pick });

        /// <summary>Lists the visible elements under one element; inside a row or tappable view, texts go to the outer line (collect).</summary>
        static void Walk(Element element, List<string> collect)
        {
            if (element is VisualElement visual && (!visual.IsVisible || visual.Opacity <= 0)) return;
            if (element is ScrollView scroll) { scroll.ScrollToRequested -= Scrolled; scroll.ScrollToRequested += Scrolled; }
            var tapGesture = (element as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
            switch (element)
            {
                case Label label:
                    var text = label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text;
                    if (tapGesture != null) Add("link", Name(label, text), label, () => tapGesture.SendTapped(label));
                    if (collect != null) { if (!string.IsNullOrWhiteSpace(text)) collect.Add(text.Trim()); }
                    else if (tapGesture == null && !string.IsNullOrWhiteSpace(text)) Add("label", text.Trim(), label);
                    foreach (var span in label.FormattedText?.Spans.Where(s => s.GestureRecognizers.OfType<TapGestureRecognizer>().Any()) ?? Enumerable.Empty<Span>())
                        Add("link", span.Text, label, () => span.GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped(label));
                    return;
                case Image picture when picture.Source is StreamImageSource stream:
                    if (collect != null) collect.Add("image " + Picture(stream)); else Add("image", Picture(stream), picture);
                    return;
                case Entry entry:
                    Add("entry", Name(entry, entry.Placeholder) + ": " + (entry.IsPassword ? new string('*', entry.Text?.Length ?? 0) : entry.Text), entry, type: value => Type(entry, value));
                    return;
                case InputView input:
                    var placeholder = (input as Editor)?.Placeholder ?? (input as SearchBar)?.Placeholder;
                    Add("entry", Name(input, placeholder) + ": " + input.Text, input, type: value => Type(input, value));
                    return;
                case Button button:
                    Add("button", Name(button, button.Text), button, button.SendClicked);
                    return;
                case ImageButton imageButton:
                    Add("button", Name(imageButton, null), imageButton, imageButton.SendClicked);
                    return;
                case Switch toggle:
                    Add("switch", Name(toggle, null) + ": " + (toggle.IsToggled ? "on" : "off"), toggle, () => toggle.IsToggled = !toggle.IsToggled);
                    return;
                case CheckBox check:
                    Add("check", Name(check, null) + ": " + (check.IsChecked ? "on" : "off"), check, () => check.IsChecked = !check.IsChecked);
                    return;
                case RadioButton radio:
                    Add("radio", Name(radio, radio.Content?.ToString()) + ": " + (radio.IsChecked ? "on" : "off"), radio, () => radio.IsChecked = true);
                    return;
                case Picker picker:
                    Add("picker", Name(picker, picker.Title) + ": " + picker.SelectedItem + " (of " + string.Join(", ", picker.Items) + ")", picker,
                        pick: value => picker.SelectedIndex = picker.Items.IndexOf(picker.Items.FirstOrDefault(i => string.Equals(i, value, StringComparison.OrdinalIgnoreCase))));
                    return;
                case DatePicker datePicker:
                    Add("date", Name(datePicker, null) + ": " + datePicker.Date.ToString(datePicker.Format), datePicker,
                        pick: value => datePicker.Date = DateTime.Parse(value, CultureInfo.CurrentCulture));
                    return;
                case WebView web:
                    Add("web", (web.Source as UrlWebViewSource)?.Url ?? "page", web);
                    return;
                case ListView list:
                    Rows(list);
                    return;
                case ItemsView items:
                    Rows(items);
                    return;
            }
            if (tapGesture != null && element is View view)
            {
                var texts = new List<string>();
                var index = Items.Count;
                Add("tap", null, view, () => tapGesture.SendTapped(view));
                Children(view, texts);
                Items[index].Text = texts.Count > 0 ? string.Join(" | ", texts) : Name(view, null);
                collect?.AddRange(texts);
                return;
            }
            Children(element, collect);
        }

        /// <summary>A scroll the app asks for ends at once, as the renderer reports it.</summary>
        static void Scrolled(object sender, ScrollToRequestedEventArgs e) => ((IScrollViewController)sender).SendScrollFinished();

        /// <summary>What a decoder tells of a picture from a stream: png and its size in pixels, else its length.</summary>
        static string Picture(StreamImageSource source)
        {
            using var data = new MemoryStream();
            source.Stream(CancellationToken.None).Result.CopyTo(data);
            var bytes = data.ToArray();
            // Only a PNG is recognised, by the letters of its signature, with its width and height
            // read big-endian from the IHDR header at bytes 16 and 20. A real decoder also reads
            // JPEG, GIF and other formats; here those give only their byte count.
            return bytes.Length > 24 && bytes[1] == 'P' && bytes[2] == 'N' && bytes[3] == 'G'
                ? $"png {BinaryPrimitives.ReadInt32BigEndian(bytes.AsSpan(16))}x{BinaryPrimitives.ReadInt32BigEndian(bytes.AsSpan(20))}" : bytes.Length + " bytes";
        }

        static void Children(Element element, List<string> collect)
        {
            IEnumerable<Element> children = ((IElementController)element).LogicalChildren;
            if (element is Grid)
                children = children.OrderBy(c => Grid.GetRow((BindableObject)c)).ThenBy(c => Grid.GetColumn((BindableObject)c));
            foreach (var child in children.ToList()) Walk(child, collect);
        }

        static void Rows(ListView list)
        {
            if (((IListViewController)list).HeaderElement is Element header) Walk(header, null);
            var templated = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            var shown = new List<Cell>();
            if (list.IsGroupingEnabled)
                for (var group = 0; group < templated.Count; group++)
                {
                    Row("header", templated[group], null);
                    var cells = templated.GetGroup(group);
                    for (var index = 0; index < cells.Count; index++)
                    {
                        int g = group, i = index;
                        Row("row", cells[i], () => list.NotifyRowTapped(g, i, cells[i]));
                        shown.Add(cells[i]);
                    }
                }
            else
                for (var index = 0; index < templated.Count; index++)
                {
                    var i = index;
                    Row("row", templated[i], () => list.NotifyRowTapped(i, templated[i]));
                    shown.Add(templated[i]);
                }
            if (((IListViewController)list).FooterElement is Element footer) Walk(footer, null);
            // Each row appears once, as the renderer tells the list when a row scrolls into view.
            foreach (var cell in shown.Where(c => !Appeared.TryGetValue(c, out _)))
            {
                Appeared.Add(cell, cell);
                list.SendCellAppearing(cell);
            }
        }

        static void Row(string kind, Cell cell, Action tap)
        {
            var texts = new List<string>();
            switch (cell)
            {
                case TextCell textCell: texts.Add(textCell.Text); texts.Add(textCell.Detail); break;
                case ViewCell viewCell when viewCell.View?.IsVisible == true:
                    var index = Items.Count;
                    Add(kind, null, cell, tap);
                    Walk(viewCell.View, texts);
                    Items[index].Text = string.Join(" | ", texts.Where(t => !string.IsNullOrWhiteSpace(t)));
                    return;
            }
            if (texts.Any(t => !string.IsNullOrWhiteSpace(t))) Add(kind, string.Join(" | ", texts.Where(t => !string.IsNullOrWhiteSpace(t))), cell, tap);
        }

        static void Rows(ItemsView items)
        {
            var views = Realized.GetOrCreateValue(items);
            var selectable = items as SelectableItemsView;
            var entries = (items.ItemsSource as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
            if (entries.Count == 0 && items.EmptyView != null)
            {
                if (items.EmptyView is View emptyView) Walk(emptyView, null); else Add("label", items.EmptyView.ToString(), items);
                return;
            }
            var grouped = (items as GroupableItemsView)?.IsGrouped == true;
            foreach (var entry in entries.Where(e => e != null))
            {
                if (grouped)
                {
                    Row(items, views, entry, (items as GroupableItemsView).GroupHeaderTemplate, "header", null);
                    foreach (var member in ((IEnumerable)entry).Cast<object>())
                        Row(items, views, member, items.ItemTemplate, "row", selectable);
                }
                else Row(items, views, entry, items.ItemTemplate, "row", selectable);
            }
        }

        static void Row(ItemsView items, Dictionary<object, View> views, object entry, DataTemplate template, string kind, SelectableItemsView selectable)
        {
            if (template == null) { if (entry != null) Add(kind, entry.ToString(), items, Select(selectable, entry)); return; }
            if (!views.TryGetValue(entry, out var view))
            {
                template = template is DataTemplateSelector selector ? selector.SelectTemplate(entry, items) : template;
                var content = template.CreateContent();
                view = content as View ?? ((ViewCell)content).View;
                view.BindingContext = entry;
                view.Parent = items;
                views[entry] = view;
            }
            if (!view.IsVisible) return;
            var tap = Select(selectable, entry);
            var texts = new List<string>();
            var index = Items.Count;
            if (tap != null) Add(kind, null, view, tap);
            Walk(view, tap != null ? texts : null);
            if (tap != null) Items[index].Text = string.Join(" | ", texts);
        }

        static Action Select(SelectableItemsView selectable, object entry) =>
            selectable == null || selectable.SelectionMode == SelectionMode.None ? null : () => selectable.SelectedItem = entry;

        static void Type(InputView input, string value)
        {
            ((IVisualElementController)input).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
            // The whole value lands in one assignment, so TextChanged fires once with the full
            // text rather than once per keystroke as typing on a real keyboard does.
            input.Text = value;
            ((IVisualElementController)input).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
        }

        /// <summary>The element's own text, else its accessible name, automation id, x:Name, or image file.</summary>
        static string Name(Element element, string text)
        {
            if (!string.IsNullOrWhiteSpace(text)) return text.Trim();
            var name = AutomationProperties.GetName(element) ?? element.AutomationId;
            for (var owner = element.Parent; name == null && owner != null; owner = owner.Parent)
                name = owner.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).FirstOrDefault(f => f.GetValue(owner) == element)?.Name;
            var image = element as Image ?? (element as Layout)?.Children.OfType<Image>().FirstOrDefault();
            return name ?? ((image?.Source ?? (element as ImageButton)?.Source) as FileImageSource)?.File ?? element.GetType().Name;
        }

        /// <summary>Hardware back as Xamarin.Forms' activity handles it: dialogs, then the modal page, then the main page.</summary>
        public static void FormsBack()
        {
            var app = Application.Current;
            var modal = app.MainPage.Navigation.ModalStack.LastOrDefault();
            if (modal != null) { if (!modal.SendBackButtonPressed()) app.MainPage.Navigation.PopModalAsync(); }
            else if (!app.MainPage.SendBackButtonPressed()) Notice("the app goes to the background");
        }
    }
}

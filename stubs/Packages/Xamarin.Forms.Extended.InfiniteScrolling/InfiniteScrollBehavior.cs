// Stand-in for the Xamarin.Forms.Extended.InfiniteScrolling package: asks the list's collection for more when its last row appears.
using System.Collections;
using System.Linq;

namespace Xamarin.Forms.Extended
{
    public class InfiniteScrollBehavior : Behavior<ListView>
    {
        protected override void OnAttachedTo(ListView bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.ItemAppearing += OnItemAppearing;
        }

        protected override void OnDetachingFrom(ListView bindable)
        {
            bindable.ItemAppearing -= OnItemAppearing;
            base.OnDetachingFrom(bindable);
        }

        private async void OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            var listView = (ListView)sender;
            if (!(listView.ItemsSource is IInfiniteScrollLoader loader) || !loader.CanLoadMore) return;
            var rows = ((IEnumerable)listView.ItemsSource).Cast<object>();
            var last = rows.LastOrDefault();
            if (listView.IsGroupingEnabled && last is IEnumerable group)
                last = group.Cast<object>().LastOrDefault() ?? last;
            if (Equals(e.Item, last))
                await loader.LoadMoreAsync();
        }
    }
}

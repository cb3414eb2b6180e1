// Stand-in for the Xamarin.Forms.Extended.InfiniteScrolling package: a collection that loads its next page on demand.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Xamarin.Forms.Extended
{
    public interface IInfiniteScrollLoader
    {
        bool CanLoadMore { get; }
        Task LoadMoreAsync();
    }

    public class InfiniteScrollCollection<T> : ObservableCollection<T>, IInfiniteScrollLoader
    {
        private bool _isLoadingMore;

        public InfiniteScrollCollection() { }

        public InfiniteScrollCollection(IEnumerable<T> collection) : base(collection) { }

        public Func<Task<IEnumerable<T>>> OnLoadMore { get; set; }

        public Func<bool> OnCanLoadMore { get; set; }

        public bool CanLoadMore => !IsLoadingMore && OnLoadMore != null && (OnCanLoadMore?.Invoke() ?? true);

        public bool IsLoadingMore
        {
            get => _isLoadingMore;
            private set
            {
                if (_isLoadingMore == value) return;
                _isLoadingMore = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsLoadingMore)));
            }
        }

        public void AddRange(IEnumerable<T> collection)
        {
            foreach (var item in collection)
                Add(item);
        }

        public async Task LoadMoreAsync()
        {
            if (!CanLoadMore) return;
            IsLoadingMore = true;
            try
            {
                var items = await OnLoadMore();
                if (items != null)
                    AddRange(items);
            }
            finally
            {
                IsLoadingMore = false;
            }
        }
    }
}
